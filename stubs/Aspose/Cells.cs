// Stands in for Aspose.Cells (a paid spreadsheet library): the workbook, sheet and cell members the
// project calls, handed on to NPOI, which reads and writes the Excel 97-2003 (.xls) and .xlsx files.
using System;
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
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(fs);
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; private set; }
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

        private static string Text(ICell cell)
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
    }
}
