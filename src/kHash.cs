using System.IO;

namespace IxreNix
{
    /// <summary>
    /// CRC32 (IEEE, reflected polynomial 0xEDB88320) of a file, as put into output names.
    /// </summary>
    class kHash
    {
        private static readonly uint[] table = CreateTable();

        private static uint[] CreateTable()
        {
            uint[] t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                t[i] = c;
            }
            return t;
        }

        /// <summary>
        /// Eight uppercase hex digits, e.g. "CBF43926" for a file holding "123456789".
        /// </summary>
        public static string Calc(string path)
        {
            uint crc = 0xFFFFFFFF;
            byte[] buffer = new byte[81920];
            int read;
            using (FileStream fs = File.OpenRead(path))
            {
                while ((read = fs.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < read; i++)
                        crc = table[(crc ^ buffer[i]) & 0xFF] ^ (crc >> 8);
                }
            }
            return (crc ^ 0xFFFFFFFF).ToString("X8");
        }
    }
}
