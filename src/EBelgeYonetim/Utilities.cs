/*
 * Helpers used by SendEArsiv. They pack one file into an in-memory zip, turn an MD5 hash into hex
 * text, and read the first cbc:ID value from an invoice XML file.
 */
namespace LorneRex.Database.EBelgeYonetim
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Security.Cryptography;

    internal static class Utilities
    {
        /// <summary>
        /// The archive is opened with leaveOpen true and is disposed before ToArray. Disposing
        /// writes the zip directory, so the returned bytes form a complete archive holding one
        /// entry.
        /// </summary>
        public static byte[] AddZip(string filename, byte[] inputbyte)
        {
            using (var outStream = new MemoryStream())
            {
                using (var archive = new ZipArchive(outStream, ZipArchiveMode.Create, true))
                {
                    var fileInArchive = archive.CreateEntry(filename, CompressionLevel.Optimal);
                    using (var entryStream = fileInArchive.Open())
                    using (var fileToCompressStream = new MemoryStream(inputbyte))
                    {
                        fileToCompressStream.CopyTo(entryStream);
                    }
                }
                return outStream.ToArray();
            }
        }

        /// <summary>
        /// The 16 MD5 bytes become 32 uppercase hex characters; for example, byte 0x0A becomes
        /// "0A".
        /// </summary>
        public static string ToHash(byte[] hData)
        {
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] data = md5.ComputeHash(hData);
                var sBuilder = new System.Text.StringBuilder();

                for (int i = 0; i < data.Length; i++)
                {
                    sBuilder.Append(data[i].ToString("X2"));
                }

                return sBuilder.ToString();
            }
        }

        /// <summary>
        /// Matches the qualified tag name "cbc:ID" literally, so the prefix must be cbc. It returns
        /// the first child's text of the first match, or null when no such element exists.
        /// </summary>
        public static string GetInvoiceIDfromXML(string filename)
        {
            string result = null;

            var doc = new System.Xml.XmlDocument();
            doc.Load(filename);

            var set = doc.GetElementsByTagName("cbc:ID");
            if (set != null && set.Count > 0)
                result = set[0].ChildNodes[0].InnerText;

            return result;
        }
    }
}
