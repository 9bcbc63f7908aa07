/*
 * Loads a comma-separated file into a DataTable and turns it into a list of motors. The
 * constructor reads the file once and keeps the table. TableToMotorStruct first reads a template
 * of parameters from columns 0 and 1, matching each name against the supplied communication
 * objects. It then builds one Motor per value column from column 3 on, filling in each member's
 * set value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DA100.UserClass
{
    public class CsvReader
    {
        DataTable csvTable;
        public CsvReader(string strpath)
        {
            csvTable = Read(strpath);
        }
        /// <summary>
        /// 读出csv文件内容并放在DataTable里
        /// </summary>
        /// <param name="strpath"></param>
        /// <returns></returns>
        public DataTable Read(string strpath)
        {
            int ColCount = 0;
            bool IsColumn = true;
            DataRow dr;
            DataTable dt = new DataTable("myTableName");
            DataColumn dc;
            try
            {
                string strline;
                string[] fields;
                // Text is decoded as GB2312 unless a byte order mark names another encoding.
                StreamReader sr = new StreamReader(strpath, System.Text.Encoding.GetEncoding("gb2312"), true);
                while ((strline = sr.ReadLine()) != null)
                {
                    fields = strline.Split(',');
                    // The first line names the columns and is then also added as an ordinary row,
                    // so row 0 repeats the headers.
                    if (IsColumn)
                    {
                        IsColumn = false;
                        ColCount = fields.Length;
                        for (int i = 0; i < fields.Length; i++)
                        {
                            dc = new DataColumn(fields[i]);
                            dt.Columns.Add(dc);
                        }
                    }
                    dr = dt.NewRow();
                    // A later line with fewer fields than the first throws, which lands in the
                    // catch and makes the method return null; extra fields are dropped.
                    for (int j = 0; j < ColCount; j++)
                    {

                        dr[j] = fields[j];
                    }
                    dt.Rows.Add(dr);
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                dt = null;
            }
            return dt;

        }

        public bool TableToMotorStruct(ref List<Motor> Motors, List<GeneralObject.CommunicateObject> objects)
        {
            if (csvTable == null)
            {
                return false;
            }
            Motors = null;
            Motor motor = null;
            MotorStruct motorStruct = null;
            List<string> motorGroup = new List<string>();
            List<GeneralObject.CommunicateObject> communicateObjects = new List<GeneralObject.CommunicateObject>();
            int indexBegin = 0;
            for (int i = 0; i < csvTable.Rows.Count; i++)
            {
                DataRow dr = csvTable.Rows[i];
                // First pass, up to a row whose first cell is "end": column 0 gives group names
                // and marks indexBegin, and column 1 lists the template's parameters, each taking
                // the most recent group name.
                if (dr[0].ToString() == "end")
                    break;
                if (dr[0].ToString() == "电机型号")
                    indexBegin = i;
                else if (dr[0].ToString() != "")
                    motorGroup.Add(dr[0].ToString());

                // Parameter names are only accepted after this marker row, because Motors stays
                // null until it creates the list and the empty template.
                if (dr[1].ToString() == "电机配置文件")
                {
                    Motors = new List<Motor>();
                    motor = new Motor();
                }
                else if (dr[1].ToString() != "" && Motors != null)
                {
                    string name = dr[1].ToString();
                    GeneralObject.CommunicateObject communicateObject = objects.Find(x => x.sChineseName == name);
                    communicateObjects.Add(communicateObject);
                    if (communicateObject == null)
                    {
                        MessageBox.Show("Can't find :" + name);
                        return false;
                    }

                    motorStruct = new MotorStruct();
                    motorStruct.communicateObject = communicateObject;
                    motorStruct.GroupName = motorGroup[motorGroup.Count - 1];
                    motor.MotorMembers.Add(motorStruct);
                }
            }
            Motor tmpMotor = null;
            // Row indexBegin flags each column, and row indexBegin+1 gives the motor's name. Row
            // indexBegin+k holds template member k-1, so the name cell is also the first member's
            // value. The first empty flag cell ends the method with true.
            for (int col = 3; col < csvTable.Columns.Count; col++)
            {
                for (int row = indexBegin; row < csvTable.Rows.Count; row++)
                {
                    DataRow dr = csvTable.Rows[row];
                    if (row == indexBegin)
                    {
                        if (dr[col].ToString() != "")
                        {
                            tmpMotor = new Motor();
                            tmpMotor.MotorName = csvTable.Rows[row + 1][col].ToString();
                            // Each motor gets new member objects that share the template's
                            // communication objects, so set values stay per motor.
                            foreach (MotorStruct ms in motor.MotorMembers)
                            {
                                MotorStruct newMs = new MotorStruct();
                                newMs.communicateObject = ms.communicateObject;
                                newMs.GroupName = ms.GroupName;
                                tmpMotor.MotorMembers.Add(newMs);
                            }
                            tmpMotor.MotorIndex = motor.MotorIndex;
                            Motors.Add(tmpMotor);
                        }
                        else
                            return true;
                    }
                    else
                    {
                        if (dr[col].ToString() == "" && row > indexBegin)
                            break;
                        MotorStruct ms = tmpMotor.MotorMembers[row - indexBegin - 1];
                        ms.SetValuestr = dr[col].ToString();
                        double dblData = Convert.ToDouble(ms.SetValuestr);

                        DisplayHelper dh = new DisplayHelper(ms.communicateObject);
                        // The value is scaled by 10 to the power iDecimalPoint before formatting;
                        // for example, "1.5" with iDecimalPoint 2 gives 150. A non-numeric cell
                        // throws here.
                        ms.SetValuestr = dh.ToStrEx(dblData * Math.Pow(10, ms.communicateObject.iDecimalPoint));
                    }

                }
            }

            return true;
        }



    }
}
