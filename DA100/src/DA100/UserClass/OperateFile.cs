/*
 * Reads and writes INI settings through a small line-based INI parser, and turns a five-sheet
 * Excel configuration workbook into the program's parameter, fault and grouping objects.
 * ReadXlsFile loads the sheets by name into a DataSet. DataSet2Struct then stores the file-info
 * sheet on the main window's document, parses each parameter row into a CommunicateObject and each
 * fault row into an ErrorObject linked to its parameter, and finally calls ReadSpecialPage.
 * ReadSpecialPage finds the parsed parameters by Chinese name to fill the document's device groups
 * and the debug-assistant mode table. Most parse failures close the splash screen, show a message
 * and return false, leaving the output lists partly filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using Aspose.Cells;

namespace DA100.UserClass
{
    /// <summary>
    /// Holds no fields: every method works only on its arguments, on files, and on the main window
    /// found by name.
    /// </summary>
    class OperateFile
    {
        //读ini文件
        private static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            // A missing file behaves like an empty one, so the lookup falls back to def; a found
            // value is the text after the first '=' with its spaces trimmed.
            string[] lines = System.IO.File.Exists(filePath) ? System.IO.File.ReadAllLines(filePath) : new string[0];
            int at = IniFindKey(lines, section, key);
            string value = at < 0 ? def : lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
            retVal.Length = 0;
            // Values of size characters or more are cut to size-1, e.g. with size 500 a
            // 600-character value keeps its first 499 characters; the return value is the length
            // written.
            retVal.Append(value.Length < size ? value : value.Substring(0, size - 1));
            return retVal.Length;
        }
        //写ini文件
        private static long WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            // The whole file is read, edited as a list and written back. An existing key's line is
            // replaced in place, so its old spacing and key spelling are lost.
            List<string> lines = new List<string>(System.IO.File.Exists(filePath) ? System.IO.File.ReadAllLines(filePath) : new string[0]);
            int at = IniFindKey(lines.ToArray(), section, key);
            if (at < 0)
            {
                // A new key goes at the end of its section; a new section at the end of the file.
                at = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
                if (at < 0)
                {
                    lines.Add("[" + section + "]");
                    at = lines.Count - 1;
                }
                // Moves past the section's lines to the next header or the end of the file. For
                // example, with lines [A], x=1, [B] and a new key in A, the index stops at 2 and
                // the key goes just before [B].
                do at++; while (at < lines.Count && !lines[at].TrimStart().StartsWith("["));
                // This blank line is overwritten with key=val just below, so both the new and the
                // existing case share one assignment.
                lines.Insert(at, "");
            }
            lines[at] = key + "=" + val;
            System.IO.File.WriteAllLines(filePath, lines.ToArray());
            // Always returns 1; a failed write shows up only as an exception from
            // File.WriteAllLines.
            return 1;
        }
        /// <summary>Line of "key=" inside [section] (names without case), or -1.</summary>
        private static int IniFindKey(string[] lines, string section, string key)
        {
            // Lines before the first section header never match because inSection starts false,
            // and each later header switches the flag on or off; only the first matching line is
            // returned.
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string l = lines[i].Trim();
                if (l.StartsWith("["))
                    inSection = l.Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase);
                else if (inSection && l.Contains("=") && l.Substring(0, l.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// A missing file or key reads as an empty string, and a value longer than 499 characters
        /// comes back cut to 499.
        /// </summary>
        public string IniReadValue(string Section, string Key, string path)
        {
            StringBuilder temp = new StringBuilder(500);
            int i = GetPrivateProfileString(Section, Key, "", temp, 500, path);
            return temp.ToString();
        }
        /// <summary>
        /// 写ini入值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public bool IniWriteValue(string Section, string Key, string Value, string path)
        {
            // Returns true whenever the write finishes without throwing.
            WritePrivateProfileString(Section, Key, Value, path);
            return true;
        }

        /// <summary>
        /// 将Excel文件中的数据读出，用DataTable，xls格式
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="sheetname"></param>
        /// <returns></returns>
        private DataTable ReadExcel(String strFileName, string sheetname)
        {
            // The sheet is found by its name; any exception here goes to the caller, and
            // ReadXlsFile turns it into a false result.
            Workbook w = new Workbook(strFileName);
            Worksheet sheet = w.Worksheets[sheetname];
            Aspose.Cells.Cells cells = sheet.Cells;
            // Starting at row 1 skips the sheet's header row, and MaxDataRow (the zero-based last
            // data row) used as the count covers rows 1 through MaxDataRow. Passing false keeps
            // row 1 as data rather than column names, and every cell comes out as a string.
            DataTable dt = cells.ExportDataTableAsString(1, 0, cells.MaxDataRow, cells.MaxDataColumn + 1, false);
            return dt;
        }
       
        /// <summary>
        /// ds is replaced with a new DataSet holding the five sheets, each table named after its
        /// sheet so the later steps can look it up by name. Any exception sets ds to null and
        /// returns false.
        /// </summary>
        public bool ReadXlsFile(string FilePath, ref DataSet ds)
        {
            DataTable dt = new DataTable();
            try
            {
                ds = new DataSet();
                {
                    DataTable table = ReadExcel(FilePath, @"参数表");
                    table.TableName = @"参数表";
                    ds.Tables.Add(table);
                }
                {
                    DataTable table = ReadExcel(FilePath, @"特殊功能配置");
                    table.TableName = @"特殊功能配置";
                    ds.Tables.Add(table);
                }
                {
                    DataTable table = ReadExcel(FilePath, @"调试助手");
                    table.TableName = @"调试助手";
                    ds.Tables.Add(table);
                }
                {
                    DataTable table = ReadExcel(FilePath, @"文件信息");
                    table.TableName = @"文件信息";
                    ds.Tables.Add(table);
                }
                {
                    DataTable table = ReadExcel(FilePath, @"故障表");
                    table.TableName = @"故障表";
                    ds.Tables.Add(table);
                }

                return true;
            }
            catch (Exception e)
            {
                ds = null;
                return false;
            }
        }

        /// <summary>
        /// Fills the three caller collections and fields of the main window's document, and returns
        /// false at the first fatal format error. The collections are cleared only after the
        /// file-info sheet passes its checks, and errorStr comes back empty.
        /// </summary>
        public bool DataSet2Struct(DataSet ds, List<GeneralObject.CommunicateObject> com, List<GeneralObject.ErrorObject> errors, Dictionary<string, List<CommonObject>> ModeSetComs, out string errorStr)
        {
            MainMDI MdmObject = (MainMDI)Application.OpenForms["MainMDI"];                      //主窗口对象指针
            DataTable dt=null;
            // A sheet missing from the DataSet gives null here, which fails the check below.
            dt = ds.Tables[@"文件信息"];
            errorStr = "";
            // Row 2 is read below, so the sheet needs at least three rows.
            if (dt == null || dt.Rows.Count < 3)
            {
                MdmObject.DisposeSplash();
                MessageBox.Show(MdmObject.LanguageTranslater(@"配置文件文件信息页格式错误|Config File file format error"));
                return false;
            }
            else
            {
                try
                {
                    // Row 2, column 2 must parse as a ProjectName value, or the load stops.
                    MdmObject.doc.MyprojectName = (ProjectName)Enum.Parse(typeof(ProjectName),dt.Rows[2][2].ToString()); 
                }
                catch
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(MdmObject.LanguageTranslater(@"项目名称错误|Project Name error"));
                    return false;
                }
                // Row 2, column 4 is stored as the file's version text without any check.
                MdmObject.doc.CsvVertion = dt.Rows[2][4].ToString();
                MdmObject.doc.GetFunctionTableList();
            }

            // Cleared here so that a reload replaces earlier contents instead of appending to
            // them.
            com.Clear();
            errors.Clear();
            ModeSetComs.Clear();
            bool isOk = false;
            dt = ds.Tables[@"参数表"];
            // Starting at 2 skips two more header rows of the exported table, whose sheet header
            // row was already dropped in ReadExcel. The sentinel text in column 0 ends the list
            // early.
            for (int i = 2; i < dt.Rows.Count; i++)
            {
                 if(dt.Rows[i][0].ToString() == "End of this file, please don't remove!")
                 {
                     break;
                 }
                if (dt.Rows[i][0].ToString() == "")     //空行不作处理
                {
                    continue;
                }
               
                // Columns per row: 0-3 code and names, 4 visibility, 5 display mode, 6 list or
                // menu text, 7 data type, 8 decimals, 9-11 min, max and default, 12 unit, 13-15
                // read/write, effect and storage mode, 16-19 F/P/S/T marks, 20-24 CANopen and USB
                // data, 26-27 explanations, 28 related parameters, 32 Modbus address, 33 resend
                // flag.
                GeneralObject.CommunicateObject comobj = new GeneralObject.CommunicateObject();
                comobj.bChinese = MdmObject.doc.bChinese;
                comobj.sFuncCode = dt.Rows[i][0].ToString();
                comobj.sChineseName = dt.Rows[i][1].ToString();
                comobj.sEnglishName = dt.Rows[i][2].ToString();
                comobj.sSimpleName = dt.Rows[i][3].ToString();
                
                try
                {
                    // Column 32 is optional: a missing or non-numeric Modbus address is ignored
                    // and the field keeps whatever value it had.
                    comobj.iModubusAdress = Convert.ToInt32(dt.Rows[i][32].ToString());
                }
                catch (Exception)
                {
                }
                try
                {
                    comobj.bVisible = (GeneralObject.CommunicateObject.eVisibleMode)Enum.Parse(typeof(GeneralObject.CommunicateObject.eVisibleMode), dt.Rows[i][4].ToString());
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"可见性格式错误");
                    return false;
                }

                string temp = dt.Rows[i][12].ToString();
                if (temp != "")   //如果单位存在才解析单位
                {
                    // A unit such as A|Amp splits into a Chinese and an English part; without '|'
                    // both languages get the same text.
                    if (temp.IndexOf('|') != -1)
                    {
                        comobj.sChinesUnit = temp.Split('|')[0];
                        comobj.sEnglishUnit = temp.Split('|')[1];
                    }
                    else
                    {
                        comobj.sChinesUnit = temp;
                        comobj.sEnglishUnit = temp;
                    }
                }
               
                // Only a part that is exactly rpm is rewritten to r/min, after splitting, in
                // either language.
                if (comobj.sEnglishUnit == "rpm")
                    comobj.sEnglishUnit = "r/min";
                if (comobj.sChinesUnit == "rpm")
                    comobj.sChinesUnit = "r/min";
                
                // Column 8 must be an integer, which goes straight into iDecimalPoint through out.
                isOk = int.TryParse(dt.Rows[i][8].ToString(), out comobj.iDecimalPoint);
                if (!isOk)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"分辨率格式错误");
                    return false;
                }
                try
                {
                    comobj.DisMode = (GeneralObject.CommunicateObject.eDisMode)Enum.Parse(typeof(GeneralObject.CommunicateObject.eDisMode), dt.Rows[i][5].ToString());
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"显示模式格式错误");
                    return false;
                }
                try
                {
                    comobj.DataType = (CanOpenDef.eDataType)Enum.Parse(typeof(CanOpenDef.eDataType), dt.Rows[i][7].ToString());
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"数据类型错误");
                    return false;
                }
                string sList = dt.Rows[i][6].ToString();

                if (sList != "")
                {
                    // List text is parsed only for these four display modes; MENU text is handled
                    // further down.
                    if ((comobj.DisMode == GeneralObject.CommunicateObject.eDisMode.LIST) || (comobj.DisMode == GeneralObject.CommunicateObject.eDisMode.NORMAL_SELECT) || (comobj.DisMode == GeneralObject.CommunicateObject.eDisMode.BiTSPLIT) || (comobj.DisMode == GeneralObject.CommunicateObject.eDisMode. DEC))
                    {
                        try
                        {
                            // Splits on the literal "/[". For example, "[0]Stop|停止/[1]Run|运行"
                            // gives "[0]Stop|停止" and "1]Run|运行"; the first segment keeps its '['
                            // and later ones lose it, which is why the index is taken from
                            // different parts below.
                            string[] sValueList = System.Text.RegularExpressions.Regex.Split(sList, @"/\[", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                            // A text with only one entry (no "/[") adds nothing to the
                            // dictionaries.
                            if (sValueList.GetLength(0) > 1)
                            {
                                for (int j = 0; j < sValueList.Length; j++)
                                {
                                    string[] strTemp = sValueList[j].Split(']');
                                    string[] strTemp1 = strTemp[0].Split(new char[] { '[' });
                                    // Each segment needs a ']' after its index, and the first also
                                    // needs its '['; otherwise the load stops.
                                    if ((strTemp.Length < 2) || ((j == 0) && (strTemp1.Length < 2)))
                                    {
                                        MessageBox.Show(comobj.sFuncCode + @" List Error");
                                        MdmObject.DisposeSplash();
                                        return false;
                                    }

                                    string strlist = strTemp[1].Replace(@"/", @"\");         // "/" 与 "\" 冲突，换成自定义字符
                                    string valueIndex;
                                    if (j == 0)
                                    {
                                        valueIndex = strTemp1[1];
                                    }
                                    else
                                    {
                                        valueIndex = strTemp1[0];
                                    }
                                    comobj.ValueToListName.Add(Convert.ToInt32(valueIndex), strlist);
                                    // With '|' the entry text is split into the Chinese and
                                    // English dictionaries. A repeated index there only shows a
                                    // message, and parsing continues.
                                    if (strlist.Contains('|'))
                                    {
                                        strTemp = strlist.Split('|');
                                        if (!comobj.ValueToListNameChinese.ContainsKey(Convert.ToInt32(valueIndex)))
                                        {
                                            comobj.ValueToListNameChinese.Add(Convert.ToInt32(valueIndex), strTemp[0]);
                                            comobj.ValueToListNameEnglish.Add(Convert.ToInt32(valueIndex), strTemp[1]);
                                        }
                                        else
                                        {
                                            MdmObject.DisposeSplash();
                                            MessageBox.Show(comobj.sFuncCode + @"List Error");
                                        }

                                    }
                                    else
                                    {
                                        // Without '|' the Chinese lookup is pointed at
                                        // ValueToListName itself rather than filled separately.
                                        comobj.ValueToListNameChinese = comobj.ValueToListName;
                                    }
                                }
                                
                            }
                        }
                        catch (Exception)
                        {
                            // Any other exception in list parsing is shown but not fatal: the row
                            // is still kept with the entries added so far.
                            MessageBox.Show(comobj.sFuncCode + @"List Error");
                        }
                    }
                }
                try
                {
                    if (dt.Rows[i][10].ToString().Contains("0x"))
                    {
                        // The maximum in hex is always read as unsigned, e.g. 0xFFFFFFFF gives
                        // 4294967295.
                        comobj.dMax = (UInt32)(Convert.ToUInt32(dt.Rows[i][10].ToString().Replace("0x", ""), 16));
                    }
                    else
                        comobj.dMax = Convert.ToDouble(dt.Rows[i][10]);

                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"最大值格式错误");
                    return false;
                }
                try
                {
                    if (dt.Rows[i][9].ToString().Contains("0x"))
                    {
                        // For int32 parameters the hex minimum is read as signed, so 0xFFFFFFFF
                        // gives -1; other types read it as unsigned 4294967295.
                        if (dt.Rows[i][7].ToString() == "int32")
                        {
                            comobj.dMin =( Int32)(Convert.ToInt32(dt.Rows[i][9].ToString().Replace("0x", ""), 16));
                        }
                        else
                        {
                            comobj.dMin = (UInt32)(Convert.ToUInt32(dt.Rows[i][9].ToString().Replace("0x", ""), 16));
                        }
                    }
                    else
                        comobj.dMin = Convert.ToDouble(dt.Rows[i][9]);

                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"最小值格式错误");
                    return false;
                }
                try
                {
                    // The default follows the same signed or unsigned rule as the minimum.
                    if (dt.Rows[i][11].ToString().Contains("0x"))
                    {
                        if (dt.Rows[i][7].ToString() == "int32")
                        {
                            comobj.dDefault = (Int32)(Convert.ToInt32(dt.Rows[i][11].ToString().Replace("0x", ""), 16));
                        }
                        else
                        {
                            comobj.dDefault = (UInt32)(Convert.ToUInt32(dt.Rows[i][11].ToString().Replace("0x", ""), 16));
                        }
                    }
                    else
                        comobj.dDefault = Convert.ToDouble(dt.Rows[i][11]);
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"缺省值格式错误");
                    return false;
                }
                try
                {
                    comobj.ReadWrite = (GeneralObject.CommunicateObject.eReadWrite)Enum.Parse(typeof(GeneralObject.CommunicateObject.eReadWrite), dt.Rows[i][13].ToString());
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"读写格式错误");
                    return false;
                }
                try
                {
                    comobj.EffWay = (GeneralObject.CommunicateObject.eEffWay)Enum.Parse(typeof(GeneralObject.CommunicateObject.eEffWay), dt.Rows[i][14].ToString());
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"生效方式格式错误");
                    return false;
                }
                try
                {
                    comobj.StorMode = (GeneralObject.CommunicateObject.eStorMode)Enum.Parse(typeof(GeneralObject.CommunicateObject.eStorMode), dt.Rows[i][15].ToString());
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"存储方式格式错误");
                    return false;
                }
                try
                {
                    // Only an exact check mark counts; any other text clears the mark.
                    comobj.sRelationF = dt.Rows[i][16].ToString()=="√"?"√":"";
                    comobj.sRelationP = dt.Rows[i][17].ToString()=="√"?"√":"";;
                    comobj.sRelationS = dt.Rows[i][18].ToString()=="√"?"√":"";;
                    comobj.sRelationT = dt.Rows[i][19].ToString()=="√"?"√":"";;
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"FPST格式错误");
                    return false;
                }
                comobj.sChineseExplain = dt.Rows[i][26].ToString();
                comobj.sEnglishExplain = dt.Rows[i][27].ToString();
                // CANopen is enabled only by the exact text 启用, and the parameter is mappable
                // below only with 可映射.
                comobj.CANOpenData.bEnable = (dt.Rows[i][20].ToString() == @"启用" ? true : false);
                String tempStr = dt.Rows[i][21].ToString();
                tempStr = tempStr.Replace(@"0x", "");
                try
                {
                    // The index is hex with an optional 0x, e.g. 0x6040 gives 24640; as an Int16,
                    // values above 7FFF come back negative.
                    comobj.CANOpenData.iIndex = Convert.ToInt16(tempStr, 16);
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"CANopen索引格式错误");
                    return false;
                }
                tempStr = dt.Rows[i][22].ToString();
                tempStr = tempStr.Replace(@"0x", "");
                try
                {
                    comobj.CANOpenData.iSubIndex = Convert.ToInt16(tempStr, 16);
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"CANopen子索引格式错误");
                    return false;
                }
                comobj.CANOpenData.bMappable = (dt.Rows[i][23].ToString() == @"可映射" ? true : false);
                //USB
                tempStr = dt.Rows[i][24].ToString();
                tempStr = tempStr.Replace(@"0x", "");
                try
                {
                    // The USB index is hex read into an unsigned 16-bit value, so it spans 0 to
                    // 0xFFFF.
                    comobj.USBData.bIndex = Convert.ToUInt16(tempStr, 16);
                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(comobj.sFuncCode + @"USB索引格式错误");
                    return false;
                }
                // MENU text such as "[0]Mode{[0,4]A/[4,4]B}&[1]Other{[0,8]C}" makes one bit unit
                // per '&' part: index 0, name Mode, and fields A (start bit 0, length 4) and B
                // (start bit 4, length 4).
                if (comobj.DisMode == GeneralObject.CommunicateObject.eDisMode.MENU)
                {
                    string tempString = dt.Rows[i][6].ToString();
                    try
                    {
                        if (tempString != "")
                        {
                            int length = tempString.Length;
                            string[] bits = tempString.Split('&');
                            // Text with no '&', meaning a single unit, is left unparsed, so the
                            // parameter gets no bit units.
                            if (bits.GetLength(0) > 1)
                            {
                                foreach (string sitem in bits)
                                {
                                    string[] tempstr = sitem.Split('{');
                                    string[] tempindex = tempstr[0].Replace("[", "").Split(']');
                                    Int32 index = Convert.ToInt32(tempindex[0]);
                                    string unitName = MdmObject.LanguageTranslater(tempindex[1].Trim());
                                    // Only the first unit's name gets the arrow appended.
                                    if (comobj.Bitunits.Count == 0)
                                    {
                                        unitName += @"→";
                                    }
                                    GeneralObject.BitUnit unit = new GeneralObject.BitUnit(unitName, comobj);
                                    comobj.Bitunits.Add(unit);
                                    unit.index = index;
                                    string[] bitstructs = tempstr[1].Replace("}", "").Split('/');
                                    int i1 = 0;
                                    foreach (string index1 in bitstructs)
                                    {

                                        string[] one = index1.Replace("[", "").Split(']');
                                        string[] twonaber = one[0].Split(',');
                                        GeneralObject.BitStruct bitstruct = new GeneralObject.BitStruct();
                                        bitstruct.startbit = Convert.ToInt32(twonaber[0]);
                                        bitstruct.bitlength = Convert.ToInt32(twonaber[1]);
                                        bitstruct.Name = one[1].Trim();
                                        // subindex numbers the fields of one unit 0, 1, 2 in text
                                        // order.
                                        bitstruct.subindex = i1;
                                        i1 += 1;
                                        unit.bits.Add(bitstruct);
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                        MdmObject.DisposeSplash();
                        MessageBox.Show(comobj.sFuncCode + @"MENU解析格式错误");
                        return false;
                    }
                }
                else if (comobj.DisMode == GeneralObject.CommunicateObject.eDisMode.NORMAL_SELECT)
                {
                    // NORMAL_SELECT parameters also keep the raw list text in sList, besides the
                    // dictionaries filled above.
                    if (dt.Rows[i][6].ToString() != "")
                        comobj.sList = dt.Rows[i][6].ToString();
                }
               
                comobj.RelatedComsFuncName = new List<string>();
                tempStr = dt.Rows[i][28].ToString();
                
                // Only text containing '|' is split, so a single related name without '|' is
                // ignored. Each name is also added once to the document-wide sRelatedComms list.
                if (tempStr != "" && tempStr.Contains(@"|"))
                {
                    string[] relcoms = tempStr.Split('|');
                    foreach (string sinfo in relcoms)
                    {
                        
                        comobj.RelatedComsFuncName.Add(sinfo);
                        if (!(MdmObject.doc.sRelatedComms.Contains(sinfo)))
                        {
                            MdmObject.doc.sRelatedComms.Add(sinfo);
                        }
                        
                    }
                }
                // Column 33 is read only when the table has it; then any value but 0 turns resend
                // on, and without it the field keeps its prior value.
                if (dt.Columns.Count >= 34)
                {
                    comobj.bResend = !(dt.Rows[i][33].ToString().Trim() == "0");
                }
                com.Add(comobj);
          
            }


            dt = ds.Tables[@"故障表"];
            // Fault rows start at 1 of the exported table and end at the first row with both
            // function code and sub code empty.
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                GeneralObject.ErrorObject eo = new GeneralObject.ErrorObject();
                if (dt.Rows[i][0].ToString() == "" && dt.Rows[i][2].ToString() == "")    //当第一列和第三列都为空时，退出
                    break;
                eo.sFuncCode = Convert.ToString(dt.Rows[i][0]);   //功能码
                if (eo.sFuncCode == "")   // 先进行功能码解析，然后可根据功能码补全故障码表
                    eo.sFuncCode = errors[errors.Count - 1].sFuncCode;   //如果功能码为空，则使用前一行的功能码
                // Blank cells repeat the last added fault's values, so the first fault row needs
                // both its function code and main code filled in.
                if (dt.Rows[i][1].ToString() == "")
                    eo.iMainCode = errors[errors.Count - 1].iMainCode;   //如果信号主码为空，则使用前一行的信号主码
                else
                {
                    try
                    {
                        if (dt.Rows[i][1].ToString().Contains("0x"))
                        {
                            // Hex main codes such as 0x0A give 10; decimal text is read as UInt32
                            // and then cast to Int32, like the sub code below.
                            eo.iMainCode = (Int32)(Convert.ToUInt32(dt.Rows[i][1].ToString().Replace("0x", ""), 16));
                        }
                        else
                            eo.iMainCode = (Int32)(Convert.ToUInt32(dt.Rows[i][1]));

                    }
                    catch (Exception)
                    {
                        MdmObject.DisposeSplash();
                        MessageBox.Show(@"故障表_" + eo.sFuncCode + @"错误信号主码格式错误");
                        return false;
                    }
                }
                try
                {
                    if (dt.Rows[i][2].ToString().Contains("0x"))
                    {
                        eo.iSubCode = (Int32)(Convert.ToUInt32(dt.Rows[i][2].ToString().Replace("0x", ""), 16));
                    }
                    else
                        eo.iSubCode = (Int32)(Convert.ToUInt32(dt.Rows[i][2]));

                }
                catch (Exception)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(@"故障表_" + eo.sFuncCode + @"错误信号子码格式错误");
                    return false;
                }
                // Each fault must match a parsed parameter by function code, and an unmatched code
                // stops the load; this is why the parameter sheet is parsed first.
                eo.Communicateobject = com.Find(new Predicate<GeneralObject.CommunicateObject>(x => x.sFuncCode == (eo.sFuncCode)));
                if (eo.Communicateobject == null)
                {
                    MdmObject.DisposeSplash();
                    MessageBox.Show(@"故障表_" + eo.sFuncCode + @"该故障码主表未找到匹配项目");
                    return false;
                }
                eo.bChinese = MdmObject.doc.bChinese;
                eo.sName = Convert.ToString(dt.Rows[i][3]);
                eo.sNameEn = Convert.ToString(dt.Rows[i][4]);
                eo.sCause = Convert.ToString(dt.Rows[i][5]);
                eo.sCauseEn = Convert.ToString(dt.Rows[i][6]);
                eo.sReslove = Convert.ToString(dt.Rows[i][7]);
                eo.sResloveEn = Convert.ToString(dt.Rows[i][8]);
                // Each of the three flags is true only for the exact text 是.
                eo.BeRecorded = (dt.Rows[i][9].ToString() == @"是" ? true : false);
                eo.BeCleared = (dt.Rows[i][10].ToString() == @"是" ? true : false);
                eo.BeStopped = (dt.Rows[i][11].ToString() == @"是" ? true : false);
                errors.Add(eo);
               
            }

            // Runs last because it looks up the parameters just parsed by their Chinese name.
            ReadSpecialPage(ds, com, errors, ref ModeSetComs, out errorStr);
            return true;
        }
        /// <summary>
        /// Fills the document's motor and device groups from the special-function sheet when
        /// SystemSet is on, and rebuilds ModeSetComs from the debug-assistant sheet when
        /// ParamentAssistant is on. Both passes walk the rows top to bottom while tracking a
        /// current category or mode and group, so row order decides where each parameter lands. An
        /// unknown parameter name stops with false, and errorStr is always empty.
        /// </summary>
        public bool ReadSpecialPage(DataSet ds, List<GeneralObject.CommunicateObject> com, List<GeneralObject.ErrorObject> errors, ref Dictionary<string, List<CommonObject>> ModeSetComs ,out string errorStr)
        {
            // Stays -1 until the first category row, so group rows seen before it create nothing.
            int comType = -1;//0为电机1为驱动器2为编码器3为光栅4为负载5为电阻
            string grpName = "";
            Motor motor = null;
            CommonObject cmd = null;
            MainMDI MdmObject = (MainMDI)Application.OpenForms["MainMDI"];
            errorStr = "";
            DataTable dt =ds.Tables[@"特殊功能配置"];
            if (MdmObject.doc.FuctionTable.SystemSet == true)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][0].ToString() == @"end")
                    {
                        break;
                    }
                    if (dt.Rows[i][0].ToString() != @"文件类型" && (dt.Rows[i][0].ToString() != ""))
                    {

                        grpName = dt.Rows[i][0].ToString();
                        // Groups are made only for categories 1 to 5; the motor category (0) has
                        // no group objects and tags each member with grpName instead.
                        if (comType > 0)
                        {
                            cmd = new CommonObject();
                            cmd.GroupName = grpName;
                            switch (comType)
                            {
                                case 1:
                                    MdmObject.doc.Drivers.Add(cmd);
                                    break;
                                case 2:
                                    MdmObject.doc.Encorders.Add(cmd);
                                    break;
                                case 3:
                                    MdmObject.doc.rasterdoor.Add(cmd);
                                    break;
                                case 4:
                                    MdmObject.doc.Burders.Add(cmd);
                                    break;
                                case 5:
                                    MdmObject.doc.Resistants.Add(cmd);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    
                    DataRow row = dt.Rows[i];
                    // A column-1 category name switches comType and gives the document a fresh
                    // list for it; continue keeps that row from being looked up as a parameter.
                    switch (row[1].ToString())
                    {
                        case "电机":
                            comType = 0;
                            // Every motor row lands in this single Motor.
                            MdmObject.doc.MyMotos = new List<Motor>();
                            motor = new Motor();
                            MdmObject.doc.MyMotos.Add(motor);
                            continue;
                        case "驱动器":
                            comType = 1;
                            MdmObject.doc.Drivers = new List<CommonObject>();
                            continue;
                        case "编码器":
                            comType = 2;
                            MdmObject.doc.Encorders = new List<CommonObject>();
                            continue;
                        case "光栅尺":
                            comType = 3;
                            MdmObject.doc.rasterdoor = new List<CommonObject>();
                            continue;
                        case "负载":
                            comType = 4;
                            MdmObject.doc.Burders = new List<CommonObject>();
                            continue;
                        case "制动电阻":
                            MdmObject.doc.Resistants = new List<CommonObject>();
                            comType = 5;
                            continue;
                        default:
                            break;
                    }
                    string temps = row[1].ToString();
                    if (temps != "")
                    {
                        // Parameters are matched by Chinese name, not by function code, and the
                        // first match wins.
                        GeneralObject.CommunicateObject temp = com.Find(x => x.sChineseName == temps);
                        if (temp == null)
                        {
                            MdmObject.DisposeSplash();
                            MessageBox.Show(MdmObject.LanguageTranslater(@"特殊功能表_参数不存在:" + temps + @"|Special Page_parameter doesn't exist:" + temps));
                            return false;
                        }

                        // Parameters that DecideVisible rejects are skipped silently rather than
                        // failing the load.
                        if (MdmObject.doc.DecideVisible(temp))
                        {
                            switch (comType)
                            {
                                case 0:
                                    MotorStruct motorMb = new MotorStruct();
                                    motorMb.communicateObject = temp;
                                    motorMb.GroupName = grpName;
                                    motor.MotorMembers.Add(motorMb);
                                    break;
                                case 1:
                                    // cmd is the group made by the latest group-name row in this
                                    // category.
                                    cmd.Members.Add(temp);
                                    break;
                                case 2:
                                    cmd.Members.Add(temp);
                                    break;
                                case 3:
                                    cmd.Members.Add(temp);
                                    break;
                                case 4:
                                    cmd.Members.Add(temp);
                                    break;
                                case 5:
                                    cmd.Members.Add(temp);
                                    break;
                                default:
                                    break;
                            }
                        }

                    }
                    
                }


                
            }
            if (MdmObject.doc.FuctionTable.ParamentAssistant == true)
            {
                dt = ds.Tables[@"调试助手"];
                List<CommonObject> cos = new List<CommonObject>();
                CommonObject co = new CommonObject();
                // Cleared again here because only the modes found in this sheet should remain.
                ModeSetComs.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][0].ToString() == @"end")
                    {
                        break;
                    }
                    // A 文件类型 row starts a new mode keyed by its column-1 text; a repeated mode
                    // name makes Dictionary.Add throw.
                    if (dt.Rows[i][0].ToString() == "文件类型")
                    {
                        grpName = dt.Rows[i][1].ToString();

                        cos = new List<CommonObject>();
                        ModeSetComs.Add(grpName, cos);
                        continue;
                    }
                    // A non-empty column 0 opens a new group in the current mode, and the
                    // following rows add to it until the next group or mode row.
                    if (dt.Rows[i][0].ToString() != "")
                    {
                        co = new CommonObject();
                        co.GroupName = dt.Rows[i][0].ToString();
                        co.Members = new List<GeneralObject.CommunicateObject>();
                        cos.Add(co);
                    }
                    string temps = dt.Rows[i][1].ToString();
                    if (temps != "")
                    {
                        GeneralObject.CommunicateObject temp = com.Find(x => x.sChineseName == temps);
                        if (temp == null)
                        {
                            MdmObject.DisposeSplash();
                            MessageBox.Show(MdmObject.LanguageTranslater(@"调试助手路表_参数不存在:" + temps + @"|Debug Page_parameter doesn't exist:" + temps));
                            return false;
                        }
                        // P10.49, P10.50 and P10.51 are added even when DecideVisible would hide
                        // them.
                        if (temp.sFuncCode == @"P10.49" || temp.sFuncCode == @"P10.50" || temp.sFuncCode == @"P10.51" || MdmObject.doc.DecideVisible(temp))
                        {
                            co.Members.Add(temp);
                        }

                    }
                   
                }  
            }
            return true;
        }
    }
}
