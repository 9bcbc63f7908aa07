namespace DA100.UserClass
{
    /// <summary>Which of the tool's functions the loaded drive model offers.</summary>
    public class FunctionTable
    {
        public bool AnalogIO;
        public bool BulkOperate;
        public bool ParamentAssistant;
        /// <summary>Motor, driver, encoder … tables (sheet 特殊功能配置).</summary>
        public bool SystemSet;
    }
}
