using System.Text;
using System.Runtime.InteropServices;

namespace DigitalScope
{
    /// <summary>
    /// Wraps the Win32 private profile functions; each call names the INI file by path.
    /// </summary>
    class OperateFile
    {
        /// <summary>
        /// INI配置文件操作
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// 读取INI Value
        /// </summary>
        public string IniReadValue(string Section, string Key, string path)
        {
            // The buffer holds 500 characters including the terminator, so longer values come back
            // truncated. A missing key returns the default passed here.
            StringBuilder temp = new StringBuilder(500);
            GetPrivateProfileString(Section, Key, "", temp, 500, path);
            return temp.ToString();
        }
        /// <summary>
        /// 写入INI value
        /// </summary>
        public bool IniWriteValue(string Section, string Key, string Value, string path)
        {
            WritePrivateProfileString(Section, Key, Value, path);
            return true;
        }

    }
}
