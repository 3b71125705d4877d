namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity
{
    /// <summary>
    /// Type codes of the property values read from the summary property sets (OLE VARTYPE numbers).
    /// </summary>
    public enum PropertyType : uint
    {
        VT_I2 = 2,
        VT_I4 = 3,
        VT_BOOL = 11,
        VT_LPSTR = 30,
        VT_FILETIME = 64,
    }
}
