namespace DA100.UserClass
{
    /// <summary>Who works with the tool; each level sees the parameters of its CommunicateObject.eVisibleMode and below.</summary>
    public enum UserLevel
    {
        用户,
        专家,
        厂家
    }
}
