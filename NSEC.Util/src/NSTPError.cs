namespace NSEC.Util
{
    /// <summary>
    /// NSTP Error Define
    /// </summary>
    public static class NSTPError
    {
        /// <summary>
        /// Zero alone means success; the other codes 1 through 4 each name one failure kind.
        /// </summary>
        public static int TS_ERROR_SUCCESS = 0; ///< success.
        public static int TS_ERROR_UNHANDLE = 1; ///< undefined handle.
        public static int TS_ERROR_DATABASE = 2; ///< dataabase error.
        public static int TS_ERROR_FILENOTFOUND = 3; ///< not found.
        public static int TS_ERROR_EXCEPTION = 4; ///< exception.
    }
   
}
