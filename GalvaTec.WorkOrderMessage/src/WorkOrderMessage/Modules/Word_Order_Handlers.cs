namespace GalvaTec.WorkOrderMessage.Modules
{
    /// <summary>
    /// Word_Order_Handlers
    /// </summary>
    public class Word_Order_Handlers
    {
        /// <summary>
        /// userType
        /// </summary>
        public int user_type { get; set; }
        /// <summary>
        /// uid
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// status
        /// </summary>
        public int status { get; set; }
    }
}
