// Stands in for DevExpress's WinForms controls (DevExpress.XtraGrid), which are not to be had:
// a GridControl showing its DataSource (a DataTable) through its view's columns on a DataGridView in
// virtual mode, editing cells with the repository editors and raising the view's events.
// Row handles are the DataSource rows in their order (sorting and grouping are not applied).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Canvas;
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Canvas = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window, AutoGenerateColumns = false, RowHeadersWidth = 24,
            };
            Canvas.RowTemplate.Height = 20;
            Controls.Add(Canvas);
            Canvas.MouseClick += (s, e) => OnMouseClick(e);
            Size = new Size(400, 200);
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; }
        }
        public BaseView DefaultView => mainView;
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as ColumnView)?.Bind(); }
        }
        public string DataMember { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// The level tree is only stored in this stub and never read, so no detail views open under
        /// master rows, unlike DevExpress, which builds master-detail levels from these nodes.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// Nothing reads this flag in this stub, so no navigator is ever drawn, unlike DevExpress,
        /// which shows the embedded navigator bar under the grid when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool ShowOnlyPredefinedDetails { get; set; }

        public void ExportToXls(string path) => mainView?.ExportToXls(path);
        public void RefreshDataSource() => (mainView as ColumnView)?.Bind();
        /// <summary>
        /// BeginInit does nothing in this stub, so layout changes made before EndInit still rebuild
        /// the canvas at once, unlike DevExpress, which holds off updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => (mainView as ColumnView)?.Bind();

        /// <summary>Draws the view's rows, header first, onto pages; used by print preview.</summary>
        internal IEnumerable<string[]> PrintRows() => (mainView as ColumnView)?.TextRows(true) ?? Enumerable.Empty<string[]>();
    }


    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }
    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class ControlNavigator
    {
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ImeMode ImeMode { get; set; }
        public Padding Margin { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class GridSummaryItem
    {
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }
    public class GridColumnSummaryItem : GridSummaryItem { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn : Component
    {
        string caption, fieldName;
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        internal ColumnView view;
        internal DataGridViewColumn shown;

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value; Changed(); } }
        public string FieldNameSortGroup { get; set; }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int MinWidth { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public ColumnView View => view;

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = view == null ? 0 : view.Columns.Cast<GridColumn>().Max(c => c.visibleIndex) + 1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width
        {
            get => shown != null && shown.DataGridView != null ? shown.Width : width;
            set { width = value; if (shown != null) shown.Width = Math.Max(value, 5); }
        }
        public int AbsoluteIndex => view?.Columns.IndexOf(this) ?? -1;

        /// <summary>Sizes the column to its header and cells.</summary>
        public void BestFit()
        {
            if (shown?.DataGridView == null) return;
            shown.DataGridView.AutoResizeColumn(shown.Index, DataGridViewAutoSizeColumnMode.AllCells);
            width = shown.Width;
        }

        void Changed() => view?.LayoutChanged();
        public override string ToString() => caption ?? fieldName ?? Name;
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public int IndexOf(GridColumn c) => List.IndexOf(c);
        public void Add(GridColumn c) => List.Add(c);
        public GridColumn AddField(string fieldName)
        {
            var c = view.NewColumn(); c.FieldName = fieldName; c.Caption = fieldName; Add(c); return c;
        }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).view = view; view.LayoutChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).view = null; view.LayoutChanged(); }
        protected override void OnClearComplete() => view.LayoutChanged();
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Rectangle Bounds { get; internal set; }
        public Graphics Graphics { get; internal set; }
        public object CellValue { get; internal set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnViewOptionsSelection
    {
        bool multiSelect;
        internal Action changed;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public class ColumnViewOptionsView
    {
        /// <summary>
        /// Of these options the stub reads only ShowColumnHeaders, ShowIndicator, ColumnAutoWidth
        /// and EnableAppearanceEvenRow; the group panel, auto filter row and footer are never
        /// drawn, unlike DevExpress, where ShowGroupPanel defaults to showing the panel.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowBands { get; set; } = true;
        public Views.Grid.GridAnimationType AnimationType { get; set; }
    }
    public class ColumnViewOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    /// <summary>The appearances of a view's parts; the row, focus, header and empty colours are used.</summary>
    public class ViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public string PaintStyleName { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl { get => grid; set { grid = value; Attach(); } }
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal virtual void Attach() { }
        public abstract void ExportToXls(string path);
        public virtual int DataRowCount => 0;
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class ColumnView : BaseView
    {
        DataView rows;
        int focusedRow = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        BaseEdit activeEditor;
        int editRow;
        GridColumn editColumn;
        bool syncing, editorCancelled, inShowEditor;
        DataGridView canvas;

        public ColumnView() { Columns = new GridColumnCollection(this); OptionsSelection = new ColumnViewOptionsSelection(); }
        public GridColumnCollection Columns { get; }
        ColumnViewOptionsSelection optionsSelection;
        public ColumnViewOptionsSelection OptionsSelection
        {
            get => optionsSelection;
            protected set { optionsSelection = value; value.changed = MultiSelectChanged; }
        }

        /// <summary>Turning multi-select off leaves only the focused row selected.</summary>
        void MultiSelectChanged()
        {
            if (canvas == null) return;
            canvas.MultiSelect = OptionsSelection.MultiSelect;
            if (!OptionsSelection.MultiSelect) { canvas.ClearSelection(); SelectRow(focusedRow); }
        }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int GroupCount { get; set; }
        /// <summary>
        /// Always false in this stub, which has no find panel, unlike DevExpress, which reports
        /// whether its find panel is shown.
        /// </summary>
        public bool IsFindPanelVisible => false;
        public BaseEdit ActiveEditor => activeEditor;

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CancelEventHandler ShowingEditor;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event EventHandler TopRowChanged;

        internal virtual GridColumn NewColumn() => new GridColumn();

        // ---- data ----
        internal void Bind()
        {
            var src = GridControl?.DataSource;
            var view = src as DataView ?? (src as DataTable)?.DefaultView ?? (src as DataSet)?.Tables[GridControl.DataMember ?? ""]?.DefaultView;
            if (rows != null) rows.ListChanged -= RowsChanged;
            rows = view;
            if (rows != null)
            {
                rows.ListChanged += RowsChanged;
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
                    foreach (DataColumn dc in rows.Table.Columns) { var c = NewColumn(); c.FieldName = dc.ColumnName; c.Caption = dc.ColumnName; c.Visible = true; Columns.Add(c); }
            }
            CloseEditor();
            LayoutChanged();
            if (focusedRow >= RowCount || (focusedRow < 0 && RowCount > 0)) FocusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
        }

        void RowsChanged(object sender, ListChangedEventArgs e)
        {
            if (canvas == null) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex < canvas.RowCount) { canvas.InvalidateRow(e.NewIndex); return; }
            SyncRowCount();
            if (focusedRow >= RowCount) FocusedRowHandle = RowCount - 1;
        }

        void SyncRowCount()
        {
            if (canvas == null) return;
            syncing = true;
            try
            {
                if (canvas.RowCount != RowCount)
                {
                    if (RowCount == 0) canvas.Rows.Clear(); else canvas.RowCount = RowCount;
                }
                canvas.Invalidate();
            }
            finally { syncing = false; }
        }

        public int RowCount => rows?.Count ?? 0;
        public override int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public DataRow GetDataRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(focusedRow);
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows.Table.Rows.IndexOf(rows[rowHandle].Row) : GridControl.InvalidRowHandle;

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var r = GetDataRow(rowHandle);
            if (r == null || fieldName == null || !r.Table.Columns.Contains(fieldName)) return null;
            return r[fieldName];
        }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRow, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRow, fieldName);
        public object GetFocusedValue() => GetRowCellValue(focusedRow, focusedColumn);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(column, GetRowCellValue(rowHandle, column));

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var r = GetDataRow(rowHandle);
            if (r == null || column == null || !r.Table.Columns.Contains(column.FieldName)) return;
            r[column.FieldName] = value ?? DBNull.Value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, r[column.FieldName]));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);

        internal static string DisplayText(GridColumn c, object v) => c?.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(v) : (v == null || v is DBNull ? "" : v.ToString());

        // ---- focus and selection ----
        public int FocusedRowHandle
        {
            get => focusedRow;
            set
            {
                if (value == focusedRow) return;
                CloseEditor();
                int prev = focusedRow;
                focusedRow = value;
                ShowFocus();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
            }
        }
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            set
            {
                if (value == focusedColumn) return;
                CloseEditor();
                var prev = focusedColumn;
                focusedColumn = value;
                ShowFocus();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        void ShowFocus()
        {
            if (canvas == null || syncing) return;
            syncing = true;
            try
            {
                if (!IsValidRowHandle(focusedRow) || focusedRow >= canvas.RowCount) { canvas.ClearSelection(); canvas.CurrentCell = null; return; }
                var col = FocusedColumn?.shown ?? canvas.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (col != null) canvas.CurrentCell = canvas[col.Index, focusedRow];
                if (!OptionsSelection.MultiSelect || !canvas.Rows[focusedRow].Selected)
                { if (!OptionsSelection.MultiSelect) canvas.ClearSelection(); canvas.Rows[focusedRow].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        public int[] GetSelectedRows()
        {
            if (canvas != null && canvas.SelectedRows.Count > 0)
                return canvas.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return IsValidRowHandle(focusedRow) ? new[] { focusedRow } : new int[0];
        }
        public void SelectRow(int rowHandle)
        {
            if (canvas == null || rowHandle < 0 || rowHandle >= canvas.RowCount) return;
            if (!OptionsSelection.MultiSelect) canvas.ClearSelection();
            canvas.Rows[rowHandle].Selected = true;
        }
        public void UnselectRow(int rowHandle) { if (canvas != null && rowHandle >= 0 && rowHandle < canvas.RowCount) canvas.Rows[rowHandle].Selected = false; }
        public void ClearSelection() => canvas?.ClearSelection();

        public int TopRowIndex
        {
            get => canvas != null && canvas.RowCount > 0 && canvas.FirstDisplayedScrollingRowIndex >= 0 ? canvas.FirstDisplayedScrollingRowIndex : 0;
            set { if (canvas != null && value >= 0 && value < canvas.RowCount) try { canvas.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } }
        }

        // ---- layout ----
        internal override void Attach()
        {
            // Only the grid's main view draws on it; other views in its ViewCollection stay off the canvas.
            if (canvas == GridControl?.Canvas || GridControl?.MainView != this) return;
            canvas = GridControl?.Canvas;
            if (canvas == null) return;
            canvas.CellValueNeeded += (s, e) => e.Value = CellValue(e.RowIndex, (GridColumn)canvas.Columns[e.ColumnIndex].Tag);
            canvas.CurrentCellChanged += (s, e) =>
            {
                if (syncing || canvas.CurrentCell == null) return;
                // Only the user's clicks and keys move the focus; the canvas also moves its current
                // cell by itself (rebinding), which is put back. A grid in a popup never holds the focus, so a
                // click on it counts too.
                if (!canvas.ContainsFocus && !(Control.MouseButtons != MouseButtons.None && canvas.ClientRectangle.Contains(canvas.PointToClient(Control.MousePosition)))) { if (canvas.IsHandleCreated) canvas.BeginInvoke((Action)ShowFocus); return; }
                syncing = true;
                try
                {
                    FocusedRowHandle = canvas.CurrentCell.RowIndex;
                    FocusedColumn = (GridColumn)canvas.CurrentCell.OwningColumn.Tag;
                }
                finally { syncing = false; }
            };
            canvas.CellPainting += PaintCell;
            // A click on a check cell flips it through its in-place check editor.
            canvas.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(((GridColumn)canvas.Columns[e.ColumnIndex].Tag)?.ColumnEdit is RepositoryItemCheckEdit)) return;
                ShowEditor();
                if (activeEditor is CheckEdit check) { check.Checked = !check.Checked; CloseEditor(); }
            };
            canvas.RowPostPaint += (s, e) => PaintIndicator(e);
            canvas.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) { CloseEditor(); TopRowChanged?.Invoke(this, EventArgs.Empty); } };
            canvas.MouseDown += (s, e) => { RaiseMouseDown(e); OnMouseDown(e); };
            canvas.MouseUp += (s, e) => RaiseMouseUp(e);
            canvas.Click += (s, e) => RaiseClick();
            canvas.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex == focusedRow && e.ColumnIndex >= 0) canvas.BeginInvoke((Action)ShowEditor); };
            canvas.DoubleClick += (s, e) => OnDoubleClick();
            canvas.KeyDown += (s, e) =>
            {
                RaiseKeyDown(e);
                if (!e.Handled && (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)) { ShowEditor(); e.Handled = true; }
            };
            canvas.ColumnWidthChanged += (s, e) => { if (activeEditor != null) PlaceEditor(); };
            Bind();
        }

        internal virtual void OnMouseDown(MouseEventArgs e) { }
        void OnDoubleClick()
        {
            RaiseDoubleClick();
            var hit = canvas.HitTest(canvas.PointToClient(Control.MousePosition).X, canvas.PointToClient(Control.MousePosition).Y);
            if (hit.Type == DataGridViewHitTestType.Cell) ShowEditor();
        }

        /// <summary>Rebuilds the shown columns from the visible GridColumns.</summary>
        public void LayoutChanged()
        {
            if (canvas == null) return;
            syncing = true;
            try
            {
                canvas.Columns.Clear();
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemPictureEdit
                        ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Stretch, DefaultCellStyle = { NullValue = null } }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption ?? c.FieldName : "";
                    dc.Width = Math.Max(5, c.Width);
                    dc.Tag = c;
                    // Every shown column is made not sortable, so a header click never sorts here,
                    // whatever OptionsCustomization.AllowSort says, unlike DevExpress, which sorts
                    // by header clicks when sorting is allowed.
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dc.Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                    c.shown = dc;
                    canvas.Columns.Add(dc);
                }
                foreach (var c in Columns.Where(c => !c.Visible)) c.shown = null;
                canvas.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                canvas.RowHeadersVisible = OptionsView.ShowIndicator;
                canvas.MultiSelect = OptionsSelection.MultiSelect;
                canvas.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (Appearance.Empty.Options.UseBackColor && !Appearance.Empty.BackColor.IsEmpty) canvas.BackgroundColor = Appearance.Empty.BackColor;
                if (Appearance.Row.Options.UseBackColor && !Appearance.Row.BackColor.IsEmpty) canvas.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
                if (Appearance.Row.Options.UseForeColor && !Appearance.Row.ForeColor.IsEmpty) canvas.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
                if (Appearance.FocusedRow.Options.UseBackColor && !Appearance.FocusedRow.BackColor.IsEmpty) canvas.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
                if (Appearance.FocusedRow.Options.UseForeColor && !Appearance.FocusedRow.ForeColor.IsEmpty) canvas.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
                if (OptionsView.EnableAppearanceEvenRow && Appearance.EvenRow.Options.UseBackColor && !Appearance.EvenRow.BackColor.IsEmpty) canvas.AlternatingRowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor;
            }
            finally { syncing = false; }
            SyncRowCount();
            ShowFocus();
        }
        public void RefreshData() { SyncRowCount(); canvas?.Invalidate(); }

        public void BestFitColumns()
        {
            if (canvas == null) return;
            foreach (var c in Columns.Where(c => c.shown != null)) c.BestFit();
        }

        object CellValue(int row, GridColumn c)
        {
            object v = GetRowCellValue(row, c);
            if (c.ColumnEdit is RepositoryItemPictureEdit) return RepositoryItemPictureEdit.ToImage(v);
            return DisplayText(c, v);
        }

        void PaintCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || CustomDrawCell == null) return;
            var c = (GridColumn)canvas.Columns[e.ColumnIndex].Tag;
            var a = new RowCellCustomDrawEventArgs { RowHandle = e.RowIndex, Column = c, Bounds = e.CellBounds, Graphics = e.Graphics, CellValue = GetRowCellValue(e.RowIndex, c), DisplayText = e.FormattedValue as string };
            CustomDrawCell(this, a);
            if (a.Handled) { e.Handled = true; return; }
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            if (a.Appearance.Options.UseBackColor) { if (selected) e.CellStyle.SelectionBackColor = a.Appearance.BackColor; else e.CellStyle.BackColor = a.Appearance.BackColor; }
            if (a.Appearance.Options.UseForeColor) { if (selected) e.CellStyle.SelectionForeColor = a.Appearance.ForeColor; else e.CellStyle.ForeColor = a.Appearance.ForeColor; }
            if (a.Appearance.Font != null) e.CellStyle.Font = a.Appearance.Font;
        }

        internal virtual void PaintIndicator(DataGridViewRowPostPaintEventArgs e) { }

        // ---- in-place editing ----
        /// <summary>Opens the repository editor of the focused cell over it.</summary>
        public void ShowEditor()
        {
            if (canvas == null || activeEditor != null || inShowEditor || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly) return;
            var col = focusedColumn ?? FocusedColumn;
            int row = focusedRow;
            if (!IsValidRowHandle(row) || col?.shown == null || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            var args = new CustomRowCellEditEventArgs(row, col, col.ColumnEdit ?? new RepositoryItemTextEdit());
            editorCancelled = false;
            inShowEditor = true;
            try { CustomRowCellEditForEditing?.Invoke(this, args); }
            finally { inShowEditor = false; }
            if (editorCancelled || args.RepositoryItem == null || args.RepositoryItem is RepositoryItemPictureEdit) return;
            var ed = args.RepositoryItem.CreateEditor();
            editRow = row; editColumn = col; activeEditor = ed;
            ed.AfterKeyDown = k =>
            {
                if (k.Handled) return;
                if (k.KeyCode == Keys.Enter && ed.validated != false) CloseEditor();
                else if (k.KeyCode == Keys.Escape) HideEditor();
            };
            ed.Leave += EditorLeave;
            PlaceEditor();
            canvas.Capture = false;
            GridControl.Controls.Add(ed);
            ed.BringToFront();
            ed.Load(GetRowCellValue(row, col));
            ed.inner.Focus();
            (ed.inner as TextBoxBase)?.SelectAll();
        }

        void EditorLeave(object sender, EventArgs e) => CloseEditor();

        void PlaceEditor()
        {
            if (activeEditor == null || editColumn?.shown == null) return;
            var r = canvas.GetCellDisplayRectangle(editColumn.shown.Index, editRow, false);
            activeEditor.Bounds = new Rectangle(r.X, r.Y, Math.Max(r.Width, 40), Math.Max(r.Height, activeEditor.Height));
        }

        /// <summary>Posts the editor's value to the cell (raising CellValueChanged) and closes it.</summary>
        public void CloseEditor()
        {
            if (inShowEditor) { editorCancelled = true; return; }
            var ed = activeEditor;
            if (ed == null) return;
            activeEditor = null;
            if (ed.Validate())
            {
                object now = ed.EditValue, before = GetRowCellValue(editRow, editColumn);
                if (!Equals(DisplayText(editColumn, now), DisplayText(editColumn, before))) SetRowCellValue(editRow, editColumn, now);
            }
            RemoveEditor(ed);
        }
        /// <summary>
        /// This stub's PostEditor closes the editor and always returns true, unlike DevExpress,
        /// which saves the value while keeping the editor open and returns false when the value
        /// does not validate.
        /// </summary>
        public bool PostEditor() { CloseEditor(); return true; }
        /// <summary>Closes the editor without posting its value.</summary>
        public void HideEditor()
        {
            if (inShowEditor) { editorCancelled = true; return; }
            var ed = activeEditor;
            activeEditor = null;
            if (ed != null) RemoveEditor(ed);
        }
        void RemoveEditor(BaseEdit ed)
        {
            ed.Leave -= EditorLeave;
            ed.Parent?.Controls.Remove(ed);
            ed.Dispose();
            canvas?.Focus();
        }

        // ---- export ----
        /// <summary>The shown texts of the visible columns, header row first.</summary>
        internal IEnumerable<string[]> TextRows(bool header)
        {
            var cols = Columns.Where(c => c.Visible && !(c.ColumnEdit is RepositoryItemPictureEdit)).OrderBy(c => c.VisibleIndex).ToList();
            if (header) yield return cols.Select(c => c.Caption ?? c.FieldName ?? "").ToArray();
            for (int r = 0; r < RowCount; r++) yield return cols.Select(c => DisplayText(c, GetRowCellValue(r, c))).ToArray();
        }

        /// <summary>Writes the visible columns and rows as shown to an Excel 97-2003 workbook.</summary>
        public override void ExportToXls(string path)
        {
            // Every exported cell is written as its display text, and picture-edit columns are
            // left out because TextRows skips them.
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
            int r = 0;
            foreach (var texts in TextRows(true))
            {
                var row = sheet.CreateRow(r++);
                for (int i = 0; i < texts.Length; i++) row.CreateCell(i).SetCellValue(texts[i]);
            }
            using (var f = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write)) book.Write(f);
        }

        /// <summary>The row and column at a point of the grid control.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point p)
        {
            var h = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo();
            if (canvas == null) return h;
            var t = canvas.HitTest(p.X, p.Y);
            if (t.RowIndex >= 0) h.RowHandle = t.RowIndex;
            if (t.ColumnIndex >= 0) h.Column = (GridColumn)canvas.Columns[t.ColumnIndex].Tag;
            h.InRowCell = t.Type == DataGridViewHitTestType.Cell;
            h.InRow = t.RowIndex >= 0;
            h.InColumn = t.Type == DataGridViewHitTestType.ColumnHeader;
            return h;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    public class GridOptionsSelection : ColumnViewOptionsSelection { }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : ColumnView
    {
        public GridView() { base.OptionsSelection = new GridOptionsSelection(); }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>
        /// Values of 3 or less are ignored in this stub, and the getter returns the canvas's fixed
        /// row-header width, unlike DevExpress, where -1 means an automatically sized indicator.
        /// </summary>
        public int IndicatorWidth
        {
            get => GridControl?.Canvas.RowHeadersWidth ?? 24;
            set { if (GridControl != null && value > 3) GridControl.Canvas.RowHeadersWidth = value; }
        }
        public event RowClickEventHandler RowClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// Both group methods have empty bodies in this stub, since rows are never grouped here,
        /// unlike DevExpress, which expands or collapses the group rows.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        internal override void OnMouseDown(MouseEventArgs e)
        {
            var h = CalcHitInfo(e.Location);
            if (h.InRow) RowClick?.Invoke(this, new RowClickEventArgs(e, h.RowHandle));
        }

        internal override void PaintIndicator(DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !e.Graphics.IsVisible(e.RowBounds)) return;
            var canvas = GridControl.Canvas;
            var a = new RowIndicatorCustomDrawEventArgs { RowHandle = e.RowIndex, Graphics = e.Graphics, Bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, canvas.RowHeadersWidth, e.RowBounds.Height) };
            a.Info.IsRowIndicator = true;
            CustomDrawRowIndicator(this, a);
            if (!a.Handled && !string.IsNullOrEmpty(a.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, canvas.Font, a.Bounds, canvas.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    /// <summary>A header over columns; its columns show in the view in band order.</summary>
    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public List<GridBand> Children { get; } = new List<GridBand>();
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        /// <summary>
        /// No band headers are drawn in this stub, and LayoutChanged places columns by VisibleIndex
        /// alone, so band order, RowIndex and ColIndex have no effect, unlike DevExpress, which
        /// draws band headers above their columns.
        /// </summary>
        public List<GridBand> Bands { get; } = new List<GridBand>();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public int ColumnPanelRowHeight { get; set; }
        internal override GridColumn NewColumn() => new BandedGridColumn();
    }

    public class AdvBandedGridView : BandedGridView { }
}
