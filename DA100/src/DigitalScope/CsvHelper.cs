/*
 * Converts between scope waveform channels and a gb2312-encoded comma-separated file that gives
 * each channel three columns. The write methods choose a window of at most 100000 points per
 * channel and set each channel's Head to the start of that window. They then fill a DataTable with
 * an eight-row header block followed by x/y pairs, and pass it to WriteCsv. ReadWaveDataToCsv
 * reverses this through Read, which turns every line into a table row, and rebuilds channels from
 * the same rows and columns. The path given to the constructor is shared by the write methods and
 * ReadWaveDataToCsv.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Scope;


namespace DigitalScope
{
    public class CsvHelper
    {
        /// <summary>
        /// Target file for WriteWaveDataToCsv, WriteCurrentWaveDataToCsv and ReadWaveDataToCsv;
        /// Read and WriteCsv take their own path argument instead.
        /// </summary>
        private string path = "";
        public CsvHelper( string Path ) { path = Path; }

        /// <summary>
        /// Read sheet data into DataTable.
        /// </summary>
        /// <returns></returns>
        public DataTable Read( string strpath )
        {
            int ColCount = 0;
            bool IsColumnName = true;    //第一行是否列名

            DataTable dt = new DataTable( "myTableName" );
            try
            {
                DataColumn dc;
                DataRow dr;
                String str = null;
                String[] strArray;
                // The third argument lets a byte order mark at the start of the file override
                // gb2312.
                StreamReader sr = new StreamReader( strpath, Encoding.GetEncoding( "gb2312" ), true );	// 测试发现如果存csv文件，那么读出来应该用到这段语句。
                //使用指定的对字符进行编码和解码的编码格式(Encoding),初始化 StreamReader 类的一个新实例。
                while ( ( str = sr.ReadLine() ) != null )
                {
                    strArray = str.Split( ',' ); //用逗号分开

                    // The first line sets the column count and names, and it is not skipped. It
                    // also becomes row 0, so table row indices equal file line numbers, which
                    // ReadWaveDataToCsv relies on.
                    if ( IsColumnName == true )
                    {
                        IsColumnName = false;
                        ColCount = strArray.Length;

                        //创建列
                        for ( int i = 0; i < strArray.Length; i++ )
                        {
                            dc = new DataColumn( strArray[i] );
                            dt.Columns.Add( dc );
                        }
                    }

                    dr = dt.NewRow();
                    // Only the first ColCount fields are copied; a line with fewer fields throws,
                    // which ends in the catch below.
                    for ( int j = 0; j < ColCount; j++ )
                    {
                        dr[j] = ( object )strArray[j];
                    }
                    dt.Rows.Add( dr );
                }

                sr.Close();
            }

            catch ( Exception ex )
            {
                XtraMessageBox.Show( ex.ToString() );
                // Any failure while opening or parsing shows the exception text and returns null,
                // which ReadWaveDataToCsv checks for.
                dt = null;
            }
            return dt;
        }

        public bool WriteWaveDataToCsv( List<WaveChanel> chanels )
        {
            try
            {
                DataTable dt = new DataTable();
                int len = -1;
                int maxLen = -1;
                List<int> lens = new List<int>();
                int MaxOutLen = 100 * 1000;
                foreach ( WaveChanel item in chanels )
                {
                    // Tear is used as the number of stored points, and above 100000 only the
                    // newest 100000 are kept. For example, Tear 250000 gives len 100000 and Head
                    // 150000, so points 150000 to 249999 are written.
                    if ( item.Tear > MaxOutLen )
                    {
                        len = MaxOutLen;
                        // Head is set on the caller's channel object, and the fill loop below
                        // reads it back as the start offset.
                        item.Head = item.Tear - MaxOutLen;
                    }
                    else
                    {
                        len = item.Tear;
                        item.Head = 0;
                    }
                    lens.Add( len );
                    maxLen = Math.Max( maxLen, len );
                    // Each channel takes three columns: label or x, value or y, and an empty
                    // spacer.
                    for ( int i = 0; i < 3; i++ )
                        dt.Columns.Add();
                }
                // Row count uses the longest channel; each channel writes its own number of
                // points.
                for ( int i = 0; i < 8 + maxLen; i++ )
                {
                    dt.Rows.Add();
                }
                for ( int i = 0; i < chanels.Count; i++ )
                {
                    // Rows 0 to 7 hold the header block, and data starts at row 8. For channel
                    // index 1, the labels go in column 3 and the values in column 4.
                    dt.Rows[0][3 * i] = "通道" + ( i + 1 ).ToString();
                    dt.Rows[1][3 * i] = "名称"; dt.Rows[1][3 * i + 1] = chanels[i].Name;
                    dt.Rows[2][3 * i] = "单位"; dt.Rows[2][3 * i + 1] = chanels[i].Unit;
                    dt.Rows[3][3 * i] = "最大值"; dt.Rows[3][3 * i + 1] = chanels[i].Max.ToString();
                    dt.Rows[4][3 * i] = "最小值"; dt.Rows[4][3 * i + 1] = chanels[i].Min.ToString();
                    dt.Rows[5][3 * i] = "增益"; dt.Rows[5][3 * i + 1] = chanels[i].Gain.ToString();
                    dt.Rows[6][3 * i] = "偏置"; dt.Rows[6][3 * i + 1] = chanels[i].Offset.ToString();
                    dt.Rows[7][3 * i] = "x"; dt.Rows[7][3 * i + 1] = "y";
                    PointD[] pt = chanels[i].orignQuene.ToList();
                    // Where a longer channel needs extra rows, this channel's cells past lens[i]
                    // stay DBNull and are written as empty fields.
                    for ( int k = 0; k < lens[i]; k++ )
                    {
                        dt.Rows[8 + k][3 * i] = pt[( k + chanels[i].Head )].X.ToString();
                        dt.Rows[8 + k][3 * i + 1] = pt[( k + chanels[i].Head )].Y.ToString();
                    }
                }
                WriteCsv( dt, path );
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool ReadWaveDataToCsv( ref List<WaveChanel> chanels )
        {
            try
            {
                DataTable dt = Read( path );
                // The first eight rows are header rows, so a table with no row after them is
                // rejected.
                if ( dt == null || dt.Rows.Count <= 8 )
                    return false;
                WaveChanel cn = null;
                chanels = new List<WaveChanel>();
                string Name = "", Unit = ""; string DataTypestr = ""; double Max = 0, Min = 0, Gain = 0, Offset = 0;
                // Four channel column groups are read, at columns 0, 3, 6 and 9.
                for ( int i = 0; i < 4; i++ )
                {
                    Name = dt.Rows[1][3 * i + 1].ToString();
                    Unit = dt.Rows[2][3 * i + 1].ToString();
                    Max = Convert.ToDouble( dt.Rows[3][3 * i + 1] ); Min = Convert.ToDouble( dt.Rows[4][3 * i + 1] );
                    Gain = Convert.ToDouble( dt.Rows[5][3 * i + 1] ); Offset = Convert.ToDouble( dt.Rows[6][3 * i + 1] );
                    // The data type is not stored in the file, so every rebuilt channel gets
                    // DataType.None.
                    DataTypestr = "None";
                    cn = new WaveChanel( ( DataType )Enum.Parse( typeof( DataType ), DataTypestr ), Name, Unit, Max, Min, Gain, Offset );
                    chanels.Add( cn );
                    // Row 8 onward are data rows; each x/y pair is narrowed to float and appended
                    // through AddDataWithOutCheck.
                    for ( int k = 8; k < dt.Rows.Count; k++ )
                    {
                        float x = ( float )Convert.ToDouble( dt.Rows[k][3 * i] );
                        float y = ( float )Convert.ToDouble( dt.Rows[k][3 * i + 1] );
                        cn.AddDataWithOutCheck( x, y );
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// save data line by line from tearhead for saving time only save 100000 points
        /// </summary>
        /// <param name="chanels"></param>
        /// <returns></returns>
        public bool WriteCurrentWaveDataToCsv( List<WaveChanel> chanels )
        {
            try
            {
                DataTable dt = new DataTable();
                int len = -1;
                int maxLen = -1;
                List<int> lens = new List<int>();
                int MaxOutLen = 100 * 1000;
                foreach ( WaveChanel item in chanels )
                {
                    // Here the window is the distance between Head and Tear rather than Tear
                    // alone. For example, Head 100 and Tear 400 give len 300 and points 100 to
                    // 399. Over 100000, Head is moved to Tear minus 100000; otherwise it is left
                    // as it was.
                    if ( Math.Abs( item.Tear - item.Head ) > MaxOutLen )
                    {
                        len = MaxOutLen;
                        item.Head = item.Tear - len;
                    }
                    else
                    {
                        len = Math.Abs( item.Tear - item.Head );
                    }
                    lens.Add( len );
                    maxLen = Math.Max( maxLen, len );
                    for ( int i = 0; i < 3; i++ )
                        dt.Columns.Add();
                }
                for ( int i = 0; i < 8 + maxLen; i++ )
                {
                    dt.Rows.Add();
                }
                for ( int i = 0; i < chanels.Count; i++ )
                {
                    dt.Rows[0][3 * i] = "通道" + ( i + 1 ).ToString();
                    dt.Rows[1][3 * i] = "名称"; dt.Rows[1][3 * i + 1] = chanels[i].Name;
                    dt.Rows[2][3 * i] = "单位"; dt.Rows[2][3 * i + 1] = chanels[i].Unit;
                    dt.Rows[3][3 * i] = "最大值"; dt.Rows[3][3 * i + 1] = chanels[i].Max.ToString();
                    dt.Rows[4][3 * i] = "最小值"; dt.Rows[4][3 * i + 1] = chanels[i].Min.ToString();
                    dt.Rows[5][3 * i] = "增益"; dt.Rows[5][3 * i + 1] = chanels[i].Gain.ToString();
                    dt.Rows[6][3 * i] = "偏置"; dt.Rows[6][3 * i + 1] = chanels[i].Offset.ToString();
                    dt.Rows[7][3 * i] = "x"; dt.Rows[7][3 * i + 1] = "y";
                    PointD[] pt = chanels[i].orignQuene.ToList();
                    for ( int k = 0; k < lens[i]; k++ )
                    {
                        dt.Rows[8 + k][3 * i] = pt[( k + chanels[i].Head )].X.ToString();
                        dt.Rows[8 + k][3 * i + 1] = pt[( k + chanels[i].Head )].Y.ToString();
                    }
                }
                WriteCsv( dt, path );
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool WriteCsv( DataTable dt, string spath )
        {
            StreamWriter sw = new StreamWriter( spath, false, Encoding.GetEncoding( "gb2312" ) );

            // Each row becomes one line of fields written as-is with commas between them and no
            // quoting; DBNull becomes an empty field.
            foreach ( DataRow row in dt.Rows )//控制行。
            {
                for ( int i = 0; i < dt.Columns.Count; i++ )
                {
                    if ( !Convert.IsDBNull( row[i] ) )
                        sw.Write( row[i].ToString() );
                    else
                        sw.Write( "" );
                    if ( i < dt.Columns.Count - 1 )//逗号分离字符串
                        sw.Write( "," );
                }
                sw.Write( sw.NewLine );//换行符（回车符加换行符）。
            }

            sw.Close();
            // True is returned whenever the method finishes; errors surface as exceptions, which
            // the write methods catch and turn into false.
            return true;
        }
    }
}
