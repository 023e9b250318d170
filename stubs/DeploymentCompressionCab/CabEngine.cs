// Stand-in for the CAB unpacker of the WiX deployment tools (Microsoft.Deployment.Compression.Cab),
// which no served package provides. Only the member that part 003 calls: Unpack, which reads one
// named file out of a cabinet whose folders are stored without compression. A compressed folder
// (MSZIP, Quantum, LZX) is refused with NotSupportedException.
using System;
using System.IO;
using System.Text;

namespace Microsoft.Deployment.Compression.Cab
{
    public class CabEngine
    {
        private const ushort FlagReservePresent = 0x0004;
        private const ushort FlagPrevCabinet = 0x0001;
        private const ushort FlagNextCabinet = 0x0002;

        /// <summary>
        /// Returns the named file's bytes, or null when the cabinet holds no file of that name
        /// (compared without regard to case).
        /// </summary>
        public Stream Unpack(Stream cabStream, string fileName)
        {
            var reader = new BinaryReader(cabStream);
            if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "MSCF")
                throw new InvalidDataException("Not a cabinet file.");
            reader.ReadUInt32();
            reader.ReadUInt32();
            reader.ReadUInt32();
            uint filesOffset = reader.ReadUInt32();
            reader.ReadUInt32();
            reader.ReadBytes(2);
            ushort folderCount = reader.ReadUInt16();
            ushort fileCount = reader.ReadUInt16();
            ushort flags = reader.ReadUInt16();
            reader.ReadUInt16();
            reader.ReadUInt16();
            int folderReserve = 0, dataReserve = 0;
            if ((flags & FlagReservePresent) != 0)
            {
                ushort headerReserve = reader.ReadUInt16();
                folderReserve = reader.ReadByte();
                dataReserve = reader.ReadByte();
                reader.ReadBytes(headerReserve);
            }
            if ((flags & FlagPrevCabinet) != 0) { ReadString(reader); ReadString(reader); }
            if ((flags & FlagNextCabinet) != 0) { ReadString(reader); ReadString(reader); }

            var folderStarts = new uint[folderCount];
            var folderBlocks = new ushort[folderCount];
            var folderCompression = new ushort[folderCount];
            for (int i = 0; i < folderCount; i++)
            {
                folderStarts[i] = reader.ReadUInt32();
                folderBlocks[i] = reader.ReadUInt16();
                folderCompression[i] = reader.ReadUInt16();
                reader.ReadBytes(folderReserve);
            }

            cabStream.Position = filesOffset;
            for (int i = 0; i < fileCount; i++)
            {
                uint size = reader.ReadUInt32();
                uint offsetInFolder = reader.ReadUInt32();
                ushort folder = reader.ReadUInt16();
                reader.ReadBytes(6);
                string name = ReadString(reader);
                if (!string.Equals(Path.GetFileName(name), fileName, StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals(name, fileName, StringComparison.OrdinalIgnoreCase))
                    continue;
                // Only folders stored without compression are read here, while the WiX engine
                // unpacks MSZIP, Quantum and LZX folders through the system cabinet library.
                if ((folderCompression[folder] & 0x000F) != 0)
                    throw new NotSupportedException("Only cabinets stored without compression can be unpacked here.");

                var folderData = new MemoryStream();
                cabStream.Position = folderStarts[folder];
                for (int block = 0; block < folderBlocks[folder]; block++)
                {
                    reader.ReadUInt32();
                    ushort compressedSize = reader.ReadUInt16();
                    reader.ReadUInt16();
                    reader.ReadBytes(dataReserve);
                    var data = reader.ReadBytes(compressedSize);
                    folderData.Write(data, 0, data.Length);
                }
                return new MemoryStream(folderData.ToArray(), (int)offsetInFolder, (int)size, false);
            }
            return null;
        }

        private static string ReadString(BinaryReader reader)
        {
            var bytes = new MemoryStream();
            byte b;
            while ((b = reader.ReadByte()) != 0)
                bytes.WriteByte(b);
            return Encoding.UTF8.GetString(bytes.ToArray());
        }
    }
}
