/*
 * Loads one sheet of an ECAM workbook into a caller-owned DataTable, and writes such a table back
 * out through a language-specific template. Open copies the sheet with Aspose.Cells and reshapes
 * it by page index, skipping the header row and any row whose first cell is empty. Save binds the
 * table and a list of strings to smart markers in the template and writes an Excel 97-2003 file.
 * The two methods share only the scratch field temp and the template base path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Aspose.Cells;
using System.IO;

namespace DA100.UserClass
{
    public class ECAMCofingHelper
    {
        /// <summary>
        /// Scratch holder for the first cell of the row being checked in Open; it carries no
        /// meaning between calls.
        /// </summary>
        string temp = "";
        /// <summary>
        /// Template base path in the application folder; Save appends C or E to it to pick the
        /// Chinese or English template file.
        /// </summary>
        public string Templepath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase+"ECAM_temple";

        public ECAMCofingHelper()
        {         
            
        }

        /// <summary>
        /// The caller's table is emptied and rebuilt with a page-specific column set, and value
        /// always comes back as a new empty list. A failure inside the sheet read shows its message
        /// and returns with the table possibly half filled. Opening the workbook happens before the
        /// try, so its exceptions reach the caller.
        /// </summary>
        public void Open(string openPath, int pageindex, out List<string> value, ref DataTable table)
        {
            table.Rows.Clear();
            table.Columns.Clear();

            Workbook workbook = new Workbook();
            workbook.Open(openPath);
            value = new List<string>();
            try
            {
                Worksheet WS = workbook.Worksheets[pageindex];
                    // The export height is the sheet's row collection count plus one, and only 8
                    // columns (0 to 7) are copied, so later sheet columns never reach any page.
                    int rows = ((System.Collections.CollectionBase)(WS.Cells.Rows)).Count + 1;
                   Cells cells= WS.Cells;
                    DataTable ds;
                    ds = cells.ExportDataTable(0, 0, rows, 8);

                    switch (pageindex) //ECAM_tmp.xls 0海德汉的ecm表 9电机制动器 2伺服驱动器 1数字输出表
                    { 
                        case 0:
                            table.Columns.Add("n");
                            table.Columns.Add("d");
                            table.Columns.Add("w");
                            if (ds.Rows.Count > 1)
                            {
                                // Row 0 of the export holds headers, so data starts at 1; a sheet
                                // with only a header row adds nothing.
                                for (int i = 1; i < ds.Rows.Count; i++)
                                {
                                    temp = ds.Rows[i][0].ToString().ToString();
                                    if (temp != "")
                                    {
                                        // Column d is 0 for every row, while n and w come from the
                                        // sheet's first two columns.
                                        table.Rows.Add(ds.Rows[i][0], 0, ds.Rows[i][1]);

                                    }
                                }
                            }
                            break;
                        case 9:
                            {
                                table.Columns.Add("n");
                                table.Columns.Add("k1");
                                table.Columns.Add("k2");
                                if (ds.Rows.Count > 1)
                                {
                                    for (int i = 1; i < ds.Rows.Count; i++)
                                    {
                                        temp = ds.Rows[i][0].ToString();
                                        if (temp != "")
                                        {
                                            // n is renumbered 1, 2, 3 from the rows kept rather
                                            // than taken from the sheet, so a skipped blank row
                                            // leaves no gap in the numbering.
                                            table.Rows.Add(table.Rows.Count + 1, ds.Rows[i][1],ds.Rows[i][2]);

                                        }
                                    }
                                }
                               break;
                            }
                        case 2:
                            {
                 
                                table.Columns.Add("n");
                                table.Columns.Add("k1");
                                table.Columns.Add("k2");
                                if (ds.Rows.Count > 1)
                                {
                                    for (int i = 1; i < ds.Rows.Count; i++)
                                    {
                                        temp = ds.Rows[i][0].ToString();
                                        if (temp != "")
                                        {
                                            table.Rows.Add(table.Rows.Count + 1, ds.Rows[i][1],ds.Rows[i][2]);
                                           
                                        }
                                    }
                                }
                                break;
                            }
                        case 1:
                            {
                                // The columns are named 0 to 9, but each row below supplies only
                                // six values, so columns 6 to 9 stay empty.
                                for (int i = 0; i < 10; i++)
                                {
                                    table.Columns.Add(i.ToString());
                                }
                                if (ds.Rows.Count > 1)
                                {
                                    for (int i = 1; i < ds.Rows.Count; i++)
                                    {
                                        temp = ds.Rows[i][0].ToString();
                                        if (temp != "")
                                        {
                                            // Table column 4 is left as an empty string, so the
                                            // sheet's fifth column lands in table column 5.
                                            table.Rows.Add(ds.Rows[i][0], ds.Rows[i][1], ds.Rows[i][2], ds.Rows[i][3], "", ds.Rows[i][4]);

                                        }
                                    }
                                }
                                break;
                            }
         
                        // Any other page index leaves the table with no columns and no rows.
                        default:
                            break;
                    }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }
            workbook = null;
        }
        public void Save(string savePath,  int pageindex, List<string> value, DataTable table)
        {
            WorkbookDesigner app = new WorkbookDesigner();
            MainMDI MdmObject = (MainMDI)Application.OpenForms["MainMDI"];                      //主窗口对象指针
            // The language flag on the main window's document picks the template, e.g. Templepath
            // plus C when Chinese is on.
            string temple = MdmObject.doc.bChinese == true ? Templepath+"C":Templepath+"E";
            // A missing template shows a message in the current language and returns without
            // writing any file.
            if (!File.Exists(temple))
            {
                MessageBox.Show(temple + (MdmObject.doc.bChinese == true ? "不存在" : "doesn't exist"));
                return;
            }
            app.Open(@temple);
            
            // The template's smart markers refer to the table by this name, e.g. page index 0
            // binds as table1.
            table.TableName = "table" + (pageindex + 1);

            app.SetDataSource(table);
            // Page indexes 0, 1 and 2 map to the prefixes a, b and f. Each string in value binds
            // as prefix plus its 1-based position, e.g. page 2 gives f1, f2.
            string[] pages={"a","b","f"};
            for (int i = 0; i < value.Count; i++)
            {
                app.SetDataSource(pages[pageindex] + (i + 1), value[i]);
            }
            // Process fills the markers from the bound sources, so it runs after every
            // SetDataSource call and before the save.
            app.Process();
            app.Workbook.Save(savePath,FileFormatType.Excel97To2003);
        }
    }
    
}
