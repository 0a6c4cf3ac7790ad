namespace DorvoLor.Core
{
    /// <summary>
    /// The kinds of connection an instrument setup can come from.
    /// </summary>
    public enum EntryType
    {
        QuikDt,
        TrueType,
        Btce
    }
}
