/*
 * Saves and loads the scope's channel scaling and legend flags as XML at a path fixed when the
 * helper is built. WriteXml overwrites the file with a WaveData root holding one Channel element
 * per channel, followed by three legend flags. ReadXml builds a new channel list from the file. It
 * also applies two of the flags to the Scope and its menu check items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using DevExpress.XtraEditors;

namespace DigitalScope
{
    public class XmlHelper
    {

        string path = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public XmlHelper(string file)
        {
            this.path = file;
        }
        /// <summary>
        /// 创建XML
        /// </summary>
        public void WriteXml(List<Scope.WaveChanel> channels,Scope myscope)
        {
            //创建XML
            XDeclaration dec = new XDeclaration("1.0", "utf-8", "yes");

            // The file is written twice, first as an empty WaveData document and then again after
            // the channels are added. A failure between the two saves leaves only the empty root
            // on disk.
            XDocument xdoc = new XDocument(dec,
                new XElement("WaveData"));
            xdoc.Save(path);
            //加载XML
            XElement rs = XElement.Load(path);
            XElement xe = null;
            foreach (Scope.WaveChanel ch in channels)
            {
                List<Object> lst = new List<object>();
                lst.Add(new XElement("Name", ch.Name));
                lst.Add(new XElement("Unit", ch.Unit));
                lst.Add(new XElement("Max", ch.Max.ToString()));
                lst.Add(new XElement("Min", ch.Min.ToString()));
                lst.Add(new XElement("Offset", ch.Offset.ToString()));
                lst.Add(new XElement("Gain", ch.Gain.ToString()));
                // Only the sample count is stored, not the samples, and ReadXml parses this count
                // and then discards it.
                lst.Add(new XElement("PointCount", ch.orignQuene.Count.ToString()));
                lst.Add(new XElement("DataType", ch.DataType.ToString()));
                xe = new XElement("Channel", lst.ToArray());
                rs.Add(xe);
            }
            xe = new XElement("LegendShow", myscope.bLegendShow);
            rs.Add(xe);
            xe = new XElement("TimeLegendShow", myscope.TimeLegendShow);
            rs.Add(xe);
            // ReadXml reads back only LegendShow and TimeLegendShow, so this flag is written but
            // never restored.
            xe = new XElement("CurseLegendShow", myscope.CurseLegendShow);
            rs.Add(xe);

            rs.Save(path);

        }
        public bool ReadXml(ref List<Scope.WaveChanel> channels, Scope myscope)
        {
            if (!File.Exists(path)) return false;
            XDocument xdoc = null;
            try
            {
                // The caller's list is replaced before parsing. If parsing fails, the caller keeps
                // whatever was added so far.
                channels = new List<Scope.WaveChanel>();
                XmlReaderSettings settings = new XmlReaderSettings();
                // A file containing a DOCTYPE fails to load, and the exception is reported by the
                // catch below.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                settings.IgnoreWhitespace = true;
                using (XmlReader reader = XmlReader.Create(path, settings))
                {
                    xdoc = XDocument.Load(reader);
                }
                //对node进行遍历
                string name = "", unit = "", DataType = "";
                double max = 0, min = 0, gain = 0, offset = 0;
                Scope.WaveChanel Channel = null;
                foreach (XElement element in xdoc.Root.Descendants("Channel"))
                {
                    // The values are reset for each channel so that nothing carries over from the
                    // previous element.
                    name = ""; unit = ""; DataType = "";
                    max = 0; min = 0; gain = 0; offset = 0;
                    Channel = null;
                    foreach (XElement ele in element.Descendants())
                    {
                        switch (ele.Name.ToString())
                        {
                            case "Name": name = ele.Value; break;
                            case "Unit": unit = ele.Value; break;
                            case "Max": max = Convert.ToDouble(ele.Value); break;
                            case "Min": min = Convert.ToDouble(ele.Value); break;
                            case "Offset": offset = Convert.ToDouble(ele.Value); break;
                            case "Gain": gain = Convert.ToDouble(ele.Value); break;
                            // The count is parsed only so a non-numeric value throws, which fails
                            // the whole read.
                            case "PointCount": Convert.ToInt32(ele.Value); break;
                            // The channel is built when DataType is reached, from the values seen
                            // so far. DataType must therefore come last, as WriteXml writes it. A
                            // Channel element without DataType adds null to the list.
                            case "DataType": DataType = ele.Value;
                                Channel = new Scope.WaveChanel((Scope.DataType)Enum.Parse(typeof(Scope.DataType), DataType), name, unit, max, min, gain, offset);
                                break;
                        }
                    }
                    channels.Add(Channel);
                }
                foreach (XElement element in xdoc.Root.Descendants("LegendShow"))
                {
                    myscope.bLegendShow = Convert.ToBoolean(element.Value);
                    myscope.barCheckItem24.Checked = myscope.bLegendShow;
                }
                foreach (XElement element in xdoc.Root.Descendants("TimeLegendShow"))
                {
                    myscope.TimeLegendShow = Convert.ToBoolean(element.Value);
                    myscope.barCheckItem23.Checked = myscope.TimeLegendShow;
                }
                // Returns false when the file has no channels, though the legend flags above have
                // already been applied.
                if (channels.Count == 0) return false;

            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text and returns false.
                XtraMessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }
    }
}
