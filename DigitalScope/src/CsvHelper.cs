/*
 * Writes wave channel data to a gb2312-encoded CSV file at the path given to the constructor, and
 * reads it back. Each write method builds a DataTable with three columns per channel and eight
 * header rows. Row 0 holds a channel label, rows 1 to 6 hold label and value pairs for name, unit,
 * max, min, gain and offset, and row 7 holds the x and y headings. After that comes one x,y point
 * per row. Read keeps the first file line both as column names and as row 0, so row indices match
 * file lines, which ReadWaveDataToCsv relies on. WriteCsv produces the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;
using System.Data;
using System.IO;
using static DigitalScope.Scope;

namespace DigitalScope
{
    /// <summary>
    /// csv帮助类
    /// </summary>
    public class CsvHelper
    {
        /// <summary>
        /// Every read and write method uses this file, and WriteCsv receives it from them as spath.
        /// </summary>
        string path = "";
        public CsvHelper(string Path)
        {
            path = Path;
        }
        public DataTable Read(string strpath)
        {
            int ColCount = 0;
            bool IsColumns = true;
            DataTable dt = new DataTable("myTableName");
            try
            {
                DataColumn dc;
                DataRow dr;
                string strLine;
                string[] aryLine;
                // The true argument turns on byte-order-mark detection, which takes precedence
                // over gb2312 when the file starts with a mark.
                StreamReader sr = new StreamReader(strpath, System.Text.Encoding.GetEncoding("gb2312"), true);
                while ((strLine = sr.ReadLine()) != null)
                {
                    aryLine = strLine.Split(',');
                    if (IsColumns)
                    {
                        IsColumns = false;
                        ColCount = aryLine.Length;
                        for (int i = 0; i < aryLine.Length; i++)
                        {
                            dc = new DataColumn(aryLine[i]);
                            dt.Columns.Add(dc);
                        }
                    }
                    // The header line is also added as a data row, so dt.Rows[0] holds the file's
                    // first line.
                    dr = dt.NewRow();
                    // Fields past ColCount are dropped. A line with fewer fields throws, which
                    // ends in the catch and turns the whole result into null.
                    for (int j = 0; j < ColCount; j++)
                    {
                        dr[j] = aryLine[j];
                    }
                    dt.Rows.Add(dr);
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box and reported to the caller as null.
                XtraMessageBox.Show(ex.ToString());
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// 写数据
        /// </summary>
        /// <param name="chanels"></param>
        /// <returns></returns>
        public bool WriteWaveDataToCsv(List<WaveChanel> chanels)
        {
            try
            {
                DataTable dt = new DataTable();
                // PointCount keeps the largest channel count, which sets the row count; each
                // channel writes only its own points.
                int PointCount = -1;
                int MaxPointCount = 5000000;
                foreach (var itemchanel in chanels)
                {
                    // A longer channel keeps only its newest 5,000,000 slots, and Head is set on
                    // the caller's object; for example, Tear 6,000,000 gives Head 1,000,000. A
                    // shorter channel starts from slot 0.
                    if (itemchanel.Tear > MaxPointCount)
                    {
                        PointCount = MaxPointCount;
                        itemchanel.Head = itemchanel.Tear - MaxPointCount;

                    }
                    else
                    {
                        PointCount = Math.Max(PointCount, itemchanel.Tear);
                        itemchanel.Head = 0;
                    }
                    // Each channel gets x or label, y or value, and a third column that is never
                    // filled.
                    for (int i = 0; i < 3; i++)
                    {
                        dt.Columns.Add();
                    }
                }
                // Eight header rows plus the largest point count. An empty channel list leaves
                // PointCount at -1, which gives seven empty rows.
                for (int i = 0; i < 8 + PointCount; i++)
                {
                    dt.Rows.Add();
                }

                for (int i = 0; i < chanels.Count; i++)
                {
                    dt.Rows[0][i * 3] = "通道" + (i + 1).ToString();
                    dt.Rows[1][i * 3] = "名称";
                    dt.Rows[1][i * 3 + 1] = chanels[i].Name;
                    dt.Rows[2][i * 3] = "单位";
                    dt.Rows[2][i * 3 + 1] = chanels[i].Unit;
                    dt.Rows[3][i * 3] = "最大值";
                    dt.Rows[3][i * 3 + 1] = chanels[i].Max.ToString();
                    dt.Rows[4][i * 3] = "最小值";
                    dt.Rows[4][i * 3 + 1] = chanels[i].Min.ToString();
                    dt.Rows[5][i * 3] = "增益";
                    dt.Rows[5][i * 3 + 1] = chanels[i].Gain.ToString();
                    dt.Rows[6][i * 3] = "偏置";
                    dt.Rows[6][i * 3 + 1] = chanels[i].Offset.ToString();

                    dt.Rows[7][i * 3] = "x";
                    dt.Rows[7][i * 3 + 1] = "y";
                    // Head and Tear are used as physical indices into the backing array from
                    // ToList, without reference to the ring's front.
                    PointD[] temp = chanels[i].orignQuene.ToList();
                    for (int j = 0; j < chanels[i].Tear - chanels[i].Head; j++)
                    {
                        dt.Rows[8 + j][3 * i] = temp[j + chanels[i].Head].X.ToString();
                        dt.Rows[8 + j][3 * i + 1] = temp[j + chanels[i].Head].Y.ToString();
                    }
                }
                // Any exception, including one from WriteCsv, becomes a false return.
                WriteCsv(dt, path);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 读数据
        /// </summary>
        /// <param name="chanels"></param>
        /// <returns></returns>
        public bool ReadWaveDataToCsv(ref List<WaveChanel> chanels)
        {
            try
            {
                DataTable dt = Read(path);
                // Nine rows are needed: the header block in rows 0 to 7 plus at least one point
                // row.
                if (dt == null || dt.Rows.Count <= 8)
                {
                    return false;
                }
                WaveChanel chanel = null;
                List<WaveChanel> loaded = new List<WaveChanel>();
                string name = "";
                string units = "";
                string tigger = "";
                double max = 0;
                double min = 0;
                double gain = 0;
                double offset = 0;
                // Exactly four channels are read, at columns 0, 3, 6 and 9. A file with fewer
                // columns throws when a row is accessed, and the method returns false.
                for (int i = 0; i < 4; i++)
                {
                    name = dt.Rows[1][3 * i + 1].ToString();
                    units = dt.Rows[2][3 * i + 1].ToString();
                    max = Convert.ToDouble(dt.Rows[3][3 * i + 1]);
                    min = Convert.ToDouble(dt.Rows[4][3 * i + 1]);
                    gain = Convert.ToDouble(dt.Rows[5][3 * i + 1]);
                    offset = Convert.ToDouble(dt.Rows[6][3 * i + 1]);
                    // Every channel is rebuilt with DataType None, whatever it was when written.
                    tigger = "None";
                    chanel = new WaveChanel((DataType)Enum.Parse(typeof(DataType), tigger), name, units, max, min, gain, offset);
                    loaded.Add(chanel);
                    for (int j = 8; j < dt.Rows.Count; j++)
                    {
                        // A channel with fewer points than the longest one ends at its first blank cell.
                        if (dt.Rows[j][3 * i].ToString() == "") break;
                        // Values pass through double to float, so precision beyond float is lost.
                        float x = (float)Convert.ToDouble(dt.Rows[j][3 * i]);
                        float y = (float)Convert.ToDouble(dt.Rows[j][3 * i + 1]);
                        chanel.AddDataWithOutCheck(x, y);
                    }

                }
                // Loading into a separate list means the caller's list is replaced only after all
                // four channels parse, and on failure it keeps its previous contents.
                chanels = loaded;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 写入当前屏幕的数据
        /// </summary>
        /// <param name="chanels"></param>
        /// <returns></returns>
        public bool WriteCurrentWaveDataToCsv(List<WaveChanel> chanels)
        {
            try
            {
                DataTable dt = new DataTable();
                int PointCount = -1;
                int MaxPointCount = 5000000;
                foreach (var itemchanel in chanels)
                {
                    // The visible section runs from Head to Tear. Math.Abs makes the count
                    // positive even when Head is past Tear, and reading starts at the lower end
                    // and moves up.
                    if (Math.Abs(itemchanel.Tear - itemchanel.Head) > MaxPointCount)
                    {
                        PointCount = MaxPointCount;
                        // Only the newest 5,000,000 points of the section are kept, and when Head
                        // is before Tear it is changed on the caller's object.
                        if (itemchanel.Head < itemchanel.Tear)
                            itemchanel.Head = itemchanel.Tear - PointCount;

                    }
                    else
                    {
                        PointCount = Math.Max(PointCount, Math.Abs(itemchanel.Tear - itemchanel.Head));
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        dt.Columns.Add();
                    }
                }
                for (int i = 0; i < 8 + PointCount; i++)
                {
                    dt.Rows.Add();
                }

                for (int i = 0; i < chanels.Count; i++)
                {
                    dt.Rows[0][i * 3] = "通道" + (i + 1).ToString();
                    dt.Rows[1][i * 3] = "名称";
                    dt.Rows[1][i * 3 + 1] = chanels[i].Name;
                    dt.Rows[2][i * 3] = "单位";
                    dt.Rows[2][i * 3 + 1] = chanels[i].Unit;
                    dt.Rows[3][i * 3] = "最大值";
                    dt.Rows[3][i * 3 + 1] = chanels[i].Max.ToString();
                    dt.Rows[4][i * 3] = "最小值";
                    dt.Rows[4][i * 3 + 1] = chanels[i].Min.ToString();
                    dt.Rows[5][i * 3] = "增益";
                    dt.Rows[5][i * 3 + 1] = chanels[i].Gain.ToString();
                    dt.Rows[6][i * 3] = "偏置";
                    dt.Rows[6][i * 3 + 1] = chanels[i].Offset.ToString();

                    dt.Rows[7][i * 3] = "x";
                    dt.Rows[7][i * 3 + 1] = "y";
                    PointD[] temp = chanels[i].orignQuene.ToList();
                    int count = Math.Min(Math.Abs(chanels[i].Tear - chanels[i].Head), MaxPointCount);
                    // Worked numbers: Head 100 and Tear 40 give count 60 and start 40, so slots 40
                    // to 99 are written. Head 0 and Tear 6,000,000 had Head moved to 1,000,000
                    // above, which gives count 5,000,000 and start 1,000,000. If Head exceeds Tear
                    // by more than 5,000,000, Head is left alone and the 5,000,000 slots just
                    // below Head are written.
                    int start = Math.Max(chanels[i].Head, chanels[i].Tear) - count;
                    for (int j = 0; j < count; j++)
                    {
                        dt.Rows[8 + j][3 * i] = temp[j + start].X.ToString();
                        dt.Rows[8 + j][3 * i + 1] = temp[j + start].Y.ToString();
                    }
                }
                // As in the full-history writer, any exception becomes false.
                WriteCsv(dt, path);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 写csv文件
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="spath"></param>
        /// <returns></returns>
        public bool WriteCsv(DataTable dt, string spath)
        {
            // The false argument overwrites an existing file, and the encoding matches the one
            // Read uses.
            StreamWriter sw = new StreamWriter(spath, false, System.Text.Encoding.GetEncoding("gb2312"));

            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // DBNull cells, such as the never-filled third column and the rows past a
                    // shorter channel's end, are written as empty fields, and ReadWaveDataToCsv
                    // treats those as the end of a channel.
                    if (!Convert.IsDBNull(dr[i]))
                    {
                        sw.Write(dr[i].ToString());
                    }
                    else
                    {
                        sw.Write("");
                    }

                    // Commas go only between fields, so each line has Columns.Count - 1 of them
                    // and no trailing comma.
                    if (i < dt.Columns.Count - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);
            }
            // The method always returns true here, and any failure reaches the calling method as
            // an exception for its catch.
            sw.Close();
            return true;
        }
    }
}
