namespace GalvaTec.Core.Core
{
    /// <summary>
    ///操作类型
    /// </summary>
    public enum Operation
    {
        /// <summary>
        /// Explicit values; keep them stable if they are stored or sent.
        /// </summary>
        Right = 1,
        Apply = 2,
    }

}
