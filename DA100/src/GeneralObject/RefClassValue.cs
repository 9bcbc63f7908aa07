namespace GeneralObject
{
    /// <summary>A text a dialog fills in for its caller (a group name).</summary>
    public class RefClassValue
    {
        public string Name;
    }
}
