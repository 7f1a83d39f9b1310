/*
 * Picks a text file's encoding from its first three bytes. The file is opened with sharing, so a
 * file still being written can be read.
 */
using System.IO;
using System.Text;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 文本文件的编码
    /// </summary>
    public static class TxtFileEncoding
    {
        /// <summary>
        /// The encoding the file's byte-order mark gives, else defaultEncoding.
        /// </summary>
        public static Encoding GetEncoding(string fileName, Encoding defaultEncoding)
        {
            byte[] bom = new byte[3];
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Bytes that a short file cannot fill stay zero, so an empty file falls through to
                // defaultEncoding.
                fs.Read(bom, 0, 3);
            }
            if (bom[0] == 0xEF && bom[1] == 0xBB && bom[2] == 0xBF)
            {
                return Encoding.UTF8;
            }
            // Little-endian UTF-16 needs only two bytes, so a two-byte file can still match.
            if (bom[0] == 0xFF && bom[1] == 0xFE)
            {
                return Encoding.Unicode;
            }
            if (bom[0] == 0xFE && bom[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }
            return defaultEncoding;
        }
    }
}
