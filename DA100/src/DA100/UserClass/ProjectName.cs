namespace DA100.UserClass
{
    /// <summary>The drive models; the config workbook's 文件信息 sheet names one of them.</summary>
    public enum ProjectName
    {
        DA100,
        DA200,
        DA300
    }
}
