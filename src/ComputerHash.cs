using System;
using System.IO;
using Force.Crc32;

namespace DuplicateFileFinder
{
    /// <summary>
    /// Gives the checksum by which Form1 groups files: the CRC-32 of a file's whole content.
    /// </summary>
    class ComputerHash
    {
        public string GetCRC32String(string sFilePath)
        {
            using (FileStream fileStream = File.OpenRead(sFilePath))
            using (Crc32Algorithm crc32 = new Crc32Algorithm())
            {
                return BitConverter.ToString(crc32.ComputeHash(fileStream)).Replace("-", "");
            }
        }
    }
}
