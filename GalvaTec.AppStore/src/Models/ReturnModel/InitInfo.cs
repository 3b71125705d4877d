namespace GalvaTec.AppStore.Models.ReturnModel
{
    /// <summary>
    /// The store server's address and this client's uid, set once at start from UidData.
    /// </summary>
    public static class InitInfo
    {
        public static string ZenServerServerUrl { get; set; }
        public static string uid { get; set; }
    }
}
