// Stand-in for DevExpress XtraGrid: a DataGridView bound to the DataSource table, columns from the view's
// GridColumns; edits raise the repository item's EditValueChanged (in-place editor as sender) and CellValueChanged.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal DataGridViewColumn view;
        string caption = "";
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public bool ReadOnly { get; set; }
        public int Width { get; set; } = 80;
        public string Caption { get { return caption; } set { caption = value ?? ""; if (view != null) view.HeaderText = caption; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int row, GridColumn column, object value) { RowHandle = row; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView
    {
        internal GridControl grid;
        int focused = -1;
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public string Name { get; set; }
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (grid != null && grid.IsHandleCreated && grid.Visible && value >= 0 && value < grid.Rows.Count && grid.Columns.Count > 0)
                    grid.CurrentCell = grid.Rows[value].Cells[grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0];
                SetFocused(value);
            }
        }

        internal void SetFocused(int row)
        {
            if (row == focused) return;
            int prev = focused;
            focused = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row));
        }

        /// <summary>Writes the cell in the data source and raises CellValueChanged, as an edit does.</summary>
        public void SetRowCellValue(int row, GridColumn column, object value)
        {
            if (!(grid?.DataSource is DataTable t) || row < 0 || row >= t.Rows.Count) return;
            t.Rows[row][column.FieldName] = value ?? DBNull.Value;
            RaiseCellValueChanged(row, column, value);
        }

        public object GetRowCellValue(int row, GridColumn column)
        {
            return grid?.DataSource is DataTable t && row >= 0 && row < t.Rows.Count ? t.Rows[row][column.FieldName] : null;
        }

        internal void RaiseCellValueChanged(int row, GridColumn column, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, column, value));
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        GridView main;
        bool binding;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        public GridView MainView
        {
            get { return main; }
            set { main = value; main.grid = this; BuildColumns(); }
        }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public new object DataSource
        {
            get { return base.DataSource; }
            set { binding = true; BuildColumns(); base.DataSource = value; binding = false; }
        }

        void BuildColumns()
        {
            if (main == null) return;
            Columns.Clear();
            foreach (var c in main.Columns)
            {
                if (!c.Visible) continue;
                DataGridViewColumn col;
                if (c.ColumnEdit is RepositoryItemComboBox rc)
                {
                    var cb = new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat };
                    foreach (var i in rc.Items) cb.Items.Add(i);
                    col = cb;
                }
                else
                    col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = c.FieldName;
                col.HeaderText = c.Caption;
                col.Width = c.Width;
                col.ReadOnly = c.ReadOnly || c.ColumnEdit is RepositoryItemColorEdit || c.ColumnEdit is RepositoryItemCheckEdit;
                col.Tag = c;
                c.view = col;
                Columns.Add(col);
            }
        }

        GridColumn ColumnAt(int index) { return index >= 0 ? Columns[index].Tag as GridColumn : null; }

        protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
        {
            base.OnCurrentCellDirtyStateChanged(e);
            if (IsCurrentCellDirty && !(CurrentCell is DataGridViewTextBoxCell)) CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            var col = ColumnAt(e.ColumnIndex);
            if (binding || main == null || col == null || e.RowIndex < 0) return;
            object value = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            col.ColumnEdit?.RaiseEditValueChanged(col.ColumnEdit.CreateEditor(value));
            main.RaiseCellValueChanged(e.RowIndex, col, value);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemColorEdit && e.Value is Color c)
            {
                e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = Color.FromArgb(255, c);
                e.Value = c.IsNamedColor ? c.Name : "#" + c.ToArgb().ToString("X8");
                e.FormattingApplied = true;
            }
        }

        /// <summary>Check cells show a check box for their value, through the check edit's QueryCheckStateByValue.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex < 0 || !(ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemCheckEdit ce)) return;
            e.PaintBackground(e.CellBounds, true);
            var box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 14) / 2, e.CellBounds.Y + (e.CellBounds.Height - 14) / 2, 14, 14);
            ControlPaint.DrawCheckBox(e.Graphics, box, ce.GetCheckState(e.Value) == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
            e.Handled = true;
        }

        /// <summary>A click on a check cell flips it, as an edit: the check edit's EditValueChanged, then CellValueChanged.</summary>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            var col = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || !(col?.ColumnEdit is RepositoryItemCheckEdit ce) || !(DataSource is DataTable t)) return;
            string value = ce.GetCheckState(t.Rows[e.RowIndex][col.FieldName]) == CheckState.Checked ? "False" : "True";
            t.Rows[e.RowIndex][col.FieldName] = value;
            ce.RaiseEditValueChanged(ce.CreateEditor(value));
            main.RaiseCellValueChanged(e.RowIndex, col, value);
            InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>A double click on a colour cell opens the colour dialog.</summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            var col = ColumnAt(e.ColumnIndex);
            if (!(col?.ColumnEdit is RepositoryItemColorEdit) || e.RowIndex < 0) return;
            using (var dlg = new ColorDialog())
            {
                if (Rows[e.RowIndex].Cells[e.ColumnIndex].Value is Color c) dlg.Color = c;
                if (dlg.ShowDialog(this) == DialogResult.OK) main.SetRowCellValue(e.RowIndex, col, dlg.Color);
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (main != null && CurrentCell != null && !binding) main.SetFocused(CurrentCell.RowIndex);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }
}
