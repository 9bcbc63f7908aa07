namespace GeneralObject
{
    /// <summary>
    /// One row of the fault table: a sub-code bit of the fault parameter Communicateobject, with
    /// its texts in both languages.
    /// </summary>
    public class ErrorObject
    {
        public string sFuncCode = "";
        public int iMainCode;
        public int iSubCode;
        public CommunicateObject Communicateobject;
        public bool bChinese = true;
        public string sName = "", sNameEn = "";
        public string sCause = "", sCauseEn = "";
        public string sReslove = "", sResloveEn = "";
        public bool BeRecorded, BeCleared, BeStopped;

        public string Name { get { return bChinese ? sName : sNameEn; } }
        public string Casus { get { return bChinese ? sCause : sCauseEn; } }
        public string Resolve { get { return bChinese ? sReslove : sResloveEn; } }
    }
}
