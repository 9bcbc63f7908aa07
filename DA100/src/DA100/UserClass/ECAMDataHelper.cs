/*
 * Reads the first worksheet of a workbook through Aspose.Cells into a string DataTable, then
 * either hands it to a KnitStruct or parses its second column into integers. WriteFile does the
 * reverse, saving a KnitStruct's table as a new workbook. Both reads share ReadExcel, so each
 * skips the sheet's first row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace DA100.UserClass
{
    public class ECAMDataHelper
    {
        public ECAMDataHelper()
        {

        }
        private DataTable ReadExcel(string strFileName)
        {
            Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook(strFileName);
            Aspose.Cells.Worksheet ws = wb.Worksheets[0];
            Aspose.Cells.Cells cs = ws.Cells;
            // Starts at row 1 and takes MaxDataRow rows. For example, with data in rows 0 to 5,
            // MaxDataRow is 5, so rows 1 to 5 are read.
            return cs.ExportDataTableAsString(1, 0, cs.MaxDataRow, cs.MaxDataColumn + 1,false);  //读取时第一行不需要做表头处理
        }
        public bool ReadFile(string filepath, KnitStruct ks)
        {
            if (!File.Exists(filepath))
                return false;

            DataTable dt = ReadExcel(filepath);
            if (dt == null|| dt.Rows.Count == 0)
                return false;

            ks.ReadKnitStruct(dt);
            return true;
        }

        /// <summary>
        /// 读取表格第二列的整数数据,遇到第一列为空的行结束
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="datas"></param>
        /// <returns></returns>
        public bool ReadFileManTable(string filepath, out List<int> datas)
        {
            // Assigned before any check, so callers get an empty list on every early false. After
            // a parse failure it keeps the values added so far.
            datas = new List<int>();
            if (!File.Exists(filepath))
                return false;

            DataTable dt = ReadExcel(filepath);
            if (dt == null || dt.Rows.Count == 0)
                return false;

            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr[0].ToString() == "")
                        break;
                    // Cells come out as strings, so a blank or non-numeric second column throws
                    // and ends in false below.
                    datas.Add(Convert.ToInt32(dr[1]));
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Writes ks's table to the file's first sheet under a header row, which ReadFile skips.
        /// </summary>
        public bool WriteFile(string filepath, KnitStruct ks)
        {
            DataTable dt = ks.Table;
            if (dt == null || dt.Rows.Count == 0)
                return false;

            Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();
            wb.Worksheets[0].Cells.ImportDataTable(dt, true, 0, 0);
            // Always writes the Excel 97-2003 format, whatever the path's extension.
            wb.Save(filepath, Aspose.Cells.FileFormatType.Excel97To2003);

            return true;
        }

    }
}
