// Stands in for Aspose.Cells (a paid spreadsheet library): the workbook, sheet and cell members the
// project calls, handed on to NPOI, which reads and writes the Excel 97-2003 (.xls) and .xlsx files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public class Workbook
    {
        internal IWorkbook book;

        public Workbook(string file)
        {
            Open(file);
        }

        /// <summary>An empty workbook (one sheet); Open loads a file into it.</summary>
        public Workbook()
        {
            book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            book.CreateSheet("Sheet1");
            Worksheets = new WorksheetCollection(this);
        }

        public void Open(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(fs);
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; private set; }

        /// <summary>Writes the workbook in the given format (Excel 97-2003 converts a loaded .xlsx).</summary>
        public void Save(string file, FileFormatType type)
        {
            IWorkbook output = book;
            if (type == FileFormatType.Excel97To2003 && !(book is NPOI.HSSF.UserModel.HSSFWorkbook))
            {
                output = new NPOI.HSSF.UserModel.HSSFWorkbook();
                for (int i = 0; i < book.NumberOfSheets; i++)
                {
                    ISheet from = book.GetSheetAt(i), to = output.CreateSheet(from.SheetName);
                    foreach (IRow r in from)
                    {
                        IRow nr = to.CreateRow(r.RowNum);
                        foreach (ICell c in r)
                            nr.CreateCell(c.ColumnIndex).SetCellValue(Cells.Text(c));
                    }
                }
            }
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
                output.Write(fs);
        }
    }

    public enum FileFormatType { Excel97To2003 }

    /// <summary>
    /// Fills a template workbook: a cell "&amp;=name.column" takes that column of the data source table
    /// "name", one table row per sheet row downward from the marker; a cell "&amp;=$name" takes the
    /// value set under that name.
    /// </summary>
    public class WorkbookDesigner
    {
        private readonly Dictionary<string, object> sources = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public Workbook Workbook { get; private set; }

        public void Open(string file) { Workbook = new Workbook(file); }

        public void SetDataSource(DataTable table) { sources[table.TableName] = table; }

        public void SetDataSource(string name, object value) { sources[name] = value; }

        public void Process()
        {
            IWorkbook book = Workbook.book;
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet sheet = book.GetSheetAt(i);
                for (int r = sheet.LastRowNum; r >= 0; r--)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                        continue;
                    foreach (ICell cell in new List<ICell>(row))
                    {
                        if (cell.CellType != CellType.String || !cell.StringCellValue.StartsWith("&="))
                            continue;
                        string marker = cell.StringCellValue.Substring(2);
                        object value;
                        if (marker.StartsWith("$"))
                        {
                            Set(cell, sources.TryGetValue(marker.Substring(1), out value) ? value : null);
                            continue;
                        }
                        string[] parts = marker.Split('.');
                        DataTable table = parts.Length == 2 && sources.TryGetValue(parts[0], out value) ? value as DataTable : null;
                        if (table == null || !table.Columns.Contains(parts[1]))
                        {
                            Set(cell, null);
                            continue;
                        }
                        for (int k = 0; k < table.Rows.Count || k == 0; k++)
                        {
                            IRow target = sheet.GetRow(r + k) ?? sheet.CreateRow(r + k);
                            ICell c = target.GetCell(cell.ColumnIndex) ?? target.CreateCell(cell.ColumnIndex);
                            Set(c, k < table.Rows.Count ? table.Rows[k][parts[1]] : null);
                        }
                    }
                }
            }
        }

        private static void Set(ICell cell, object value)
        {
            double d;
            if (value == null || value == DBNull.Value)
                cell.SetCellValue("");
            else if (!(value is string) && double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                cell.SetCellValue(d);
            else
                cell.SetCellValue(Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }

    public class WorksheetCollection
    {
        private readonly Workbook owner;

        internal WorksheetCollection(Workbook owner) { this.owner = owner; }

        public int Count { get { return owner.book.NumberOfSheets; } }

        /// <summary>The sheet at this position, or null past the last one.</summary>
        public Worksheet this[int index]
        {
            get { return index >= 0 && index < Count ? new Worksheet(owner.book.GetSheetAt(index)) : null; }
        }

        /// <summary>The sheet of this name, or null when the workbook has none.</summary>
        public Worksheet this[string name]
        {
            get { ISheet s = owner.book.GetSheet(name); return s == null ? null : new Worksheet(s); }
        }
    }

    public class Worksheet
    {
        internal Worksheet(ISheet sheet) { Cells = new Cells(sheet); }

        public Cells Cells { get; private set; }
    }

    public class Cells
    {
        private readonly ISheet sheet;
        private static readonly DataFormatter formatter = new DataFormatter(CultureInfo.InvariantCulture);

        internal Cells(ISheet sheet) { this.sheet = sheet; }

        /// <summary>The sheet's rows that exist (Count is how many).</summary>
        public RowCollection Rows { get { return new RowCollection(sheet); } }

        /// <summary>Index of the last row holding a value; -1 for an empty sheet.</summary>
        public int MaxDataRow
        {
            get
            {
                for (int r = sheet.LastRowNum; r >= 0; r--)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null && LastDataCell(row) >= 0)
                        return r;
                }
                return -1;
            }
        }

        /// <summary>Index of the last column holding a value in any row; -1 for an empty sheet.</summary>
        public int MaxDataColumn
        {
            get
            {
                int max = -1;
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null)
                        max = Math.Max(max, LastDataCell(row));
                }
                return max;
            }
        }

        private static int LastDataCell(IRow row)
        {
            for (int c = row.LastCellNum - 1; c >= 0; c--)
                if (Text(row.GetCell(c)) != "")
                    return c;
            return -1;
        }

        internal static string Text(ICell cell)
        {
            if (cell == null)
                return "";
            if (cell.CellType == CellType.Formula)
            {
                switch (cell.CachedFormulaResultType)
                {
                    case CellType.Numeric: return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                    case CellType.Boolean: return cell.BooleanCellValue ? "TRUE" : "FALSE";
                    case CellType.String: return cell.StringCellValue;
                    default: return "";
                }
            }
            return formatter.FormatCellValue(cell);
        }

        /// <summary>
        /// Copies the block of totalRows x totalColumns cells from (firstRow, firstColumn) into a table
        /// of values: numbers as double, other cells as their text, empty cells as DBNull.
        /// </summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            DataTable dt = new DataTable();
            for (int c = 0; c < totalColumns; c++)
                dt.Columns.Add("Column" + (c + 1), typeof(object));
            for (int r = firstRow; r < firstRow + totalRows; r++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dr = dt.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    ICell cell = row == null ? null : row.GetCell(firstColumn + c);
                    string t = Text(cell);
                    if (t != "")
                        dr[c] = cell.CellType == CellType.Numeric ? (object)cell.NumericCellValue : t;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Copies the block of totalRows x totalColumns cells from (firstRow, firstColumn) into a table of
        /// strings (cells shown as text, empty cells as ""). With exportColumnName the block's first row
        /// names the columns; otherwise they are Column1, Column2 … and every row is data.
        /// </summary>
        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            DataTable dt = new DataTable();
            int r0 = firstRow;
            for (int c = 0; c < totalColumns; c++)
            {
                string name = "Column" + (c + 1);
                if (exportColumnName)
                {
                    string t = Text(sheet.GetRow(firstRow) == null ? null : sheet.GetRow(firstRow).GetCell(firstColumn + c));
                    if (t != "" && !dt.Columns.Contains(t))
                        name = t;
                }
                dt.Columns.Add(name, typeof(string));
            }
            if (exportColumnName)
            {
                r0++;
                totalRows--;
            }
            for (int r = r0; r < r0 + totalRows; r++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dr = dt.NewRow();
                for (int c = 0; c < totalColumns; c++)
                    dr[c] = row == null ? "" : Text(row.GetCell(firstColumn + c));
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Writes the table's cells as text from (firstRow, firstColumn), under a row of its column
        /// names when isFieldNameShown.
        /// </summary>
        public void ImportDataTable(DataTable dataTable, bool isFieldNameShown, int firstRow, int firstColumn)
        {
            int r = firstRow;
            if (isFieldNameShown)
            {
                IRow header = sheet.GetRow(r) ?? sheet.CreateRow(r);
                for (int c = 0; c < dataTable.Columns.Count; c++)
                    header.CreateCell(firstColumn + c).SetCellValue(dataTable.Columns[c].ColumnName);
                r++;
            }
            foreach (DataRow dr in dataTable.Rows)
            {
                IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                for (int c = 0; c < dataTable.Columns.Count; c++)
                    row.CreateCell(firstColumn + c).SetCellValue(dr[c].ToString());
                r++;
            }
        }
    }

    public class RowCollection : CollectionBase
    {
        internal RowCollection(ISheet sheet)
        {
            foreach (IRow row in sheet)
                InnerList.Add(row);
        }
    }
}
