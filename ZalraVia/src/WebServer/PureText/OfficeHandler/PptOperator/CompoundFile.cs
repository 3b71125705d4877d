using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator
{
    /// <summary>
    /// A compound file (the container of .doc and .ppt), read whole: the streams right under the root
    /// storage, by name.
    /// </summary>
    public class CompoundFile
    {
        // Sector numbers from here up are marks (end of chain, free, no stream), not sectors.
        private const uint MaxSector = 0xFFFFFFFA;

        public Dictionary<string, byte[]> Streams { get; } = new Dictionary<string, byte[]>();

        public CompoundFile(Stream stream)
        {
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            var data = memory.ToArray();
            if (data.Length < 512 || BitConverter.ToUInt64(data, 0) != 0xE11AB1A1E011CFD0)
            {
                throw new InvalidDataException("Not a compound file");
            }

            var sectorSize = 1 << BitConverter.ToUInt16(data, 0x1E);
            Func<uint, int> sectorOffset = s => (int)(s + 1) * sectorSize;
            // The FAT sectors are listed by the 109 DIFAT slots of the header, then by DIFAT sectors whose
            // last slot names the next one.
            var fatSectors = ToUInts(data, 0x4C, 109).ToList();
            var difat = BitConverter.ToUInt32(data, 0x44);
            for (var i = 0; i < BitConverter.ToInt32(data, 0x48); i++)
            {
                fatSectors.AddRange(ToUInts(data, sectorOffset(difat), sectorSize / 4 - 1));
                difat = BitConverter.ToUInt32(data, sectorOffset(difat) + sectorSize - 4);
            }
            var fat = fatSectors.Take(BitConverter.ToInt32(data, 0x2C))
                .SelectMany(s => ToUInts(data, sectorOffset(s), sectorSize / 4)).ToArray();

            var directory = ReadChain(data, sectorOffset, sectorSize, fat, BitConverter.ToUInt32(data, 0x30), int.MaxValue);
            var miniFatData = ReadChain(data, sectorOffset, sectorSize, fat, BitConverter.ToUInt32(data, 0x3C), int.MaxValue);
            var miniFat = ToUInts(miniFatData, 0, miniFatData.Length / 4).ToArray();
            var miniSectorSize = 1 << BitConverter.ToUInt16(data, 0x20);
            // The root entry (0) holds the mini stream, where the streams below the cutoff size lie.
            var miniStream = ReadChain(data, sectorOffset, sectorSize, fat, BitConverter.ToUInt32(directory, 116), BitConverter.ToUInt32(directory, 120));
            var cutoff = BitConverter.ToUInt32(data, 0x38);

            // The entries of a storage form a tree through their left and right sibling ids, its top being
            // the storage's child id.
            var pending = new Stack<uint>(new[] { BitConverter.ToUInt32(directory, 76) });
            var seen = new HashSet<uint>();
            while (pending.Count > 0)
            {
                var id = pending.Pop();
                if (id >= MaxSector || !seen.Add(id))
                {
                    continue;
                }
                var entry = (int)id * 128;
                pending.Push(BitConverter.ToUInt32(directory, entry + 68));
                pending.Push(BitConverter.ToUInt32(directory, entry + 72));
                if ((DirectoryEntryType)directory[entry + 66] == DirectoryEntryType.Stream)
                {
                    var name = Encoding.Unicode.GetString(directory, entry, Math.Max(0, BitConverter.ToUInt16(directory, entry + 64) - 2));
                    var start = BitConverter.ToUInt32(directory, entry + 116);
                    var size = BitConverter.ToUInt32(directory, entry + 120);
                    Streams[name] = size < cutoff
                        ? ReadChain(miniStream, s => (int)s * miniSectorSize, miniSectorSize, miniFat, start, size)
                        : ReadChain(data, sectorOffset, sectorSize, fat, start, size);
                }
            }
        }

        private static IEnumerable<uint> ToUInts(byte[] data, int offset, int count)
        {
            return Enumerable.Range(0, count).Select(i => BitConverter.ToUInt32(data, offset + i * 4));
        }

        /// <summary>
        /// Joins the sectors of a chain, cut to size. A chain is followed at most once round the table, so a
        /// looped one ends too.
        /// </summary>
        private static byte[] ReadChain(byte[] source, Func<uint, int> sectorOffset, int sectorSize, uint[] table, uint start, long size)
        {
            var result = new MemoryStream();
            for (uint s = start, n = 0; s < MaxSector && n < table.Length && result.Length < size; s = table[s], n++)
            {
                result.Write(source, sectorOffset(s), Math.Min(sectorSize, source.Length - sectorOffset(s)));
            }
            result.SetLength(Math.Min(result.Length, size));
            return result.ToArray();
        }
    }
}
