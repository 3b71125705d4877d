using System.Text;

namespace NSEC.Util
{
    /// <summary>
    /// CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320); crc 为初始值, 常用 0xFFFFFFFF
    /// </summary>
    public static class CRC32
    {
        private static readonly uint[] table = CreateTable();

        private static uint[] CreateTable()
        {
            uint[] t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }
                t[i] = c;
            }
            return t;
        }

        private static uint Compute(byte[] data, uint crc)
        {
            foreach (byte b in data)
            {
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return ~crc;
        }

        public static string GetCRC32(byte[] data, uint crc)
        {
            return Compute(data, crc).ToString();
        }

        public static uint GetUniodeStringCRC32(string text, uint crc)
        {
            return Compute(Encoding.Unicode.GetBytes(text), crc);
        }
    }
}
