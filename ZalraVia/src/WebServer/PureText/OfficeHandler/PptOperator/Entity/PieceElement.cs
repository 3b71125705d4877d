/*
 * Holds one piece-table entry and decodes its packed file position into a text offset and an
 * encoding flag.
 */
namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity
{
    public class PieceElement
    {
        private ushort _info;
        private uint _fc;
        private ushort _prm;
        private bool _isUnicode;
        public bool IsUnicode => _isUnicode;
        public uint Offset => _fc;

        public PieceElement(ushort info,
                uint fcCompressed,
                ushort prm)
        {
            _info = info;
            // The top two bits are masked off. A clear bit 30 means two-byte Unicode text; when it
            // is set, text is one byte per character and the offset is halved, e.g. 0x40000400
            // gives Offset 0x200 with IsUnicode false.
            _fc = fcCompressed & 0x3fffffff;
            _prm = prm;
            _isUnicode = (fcCompressed & 0x40000000) == 0;
            if (!_isUnicode)
            {
                _fc /= 2;
            }
        }
    }
}
