/*
 * Writes two files: test.txt gets the three UTF-8 bytes of "IUT", and test2.gztxt gets
 * gzip-compressed data that decompresses to 2048 copies of the UTF-8 byte for "I".
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ExempleAdaptStream
{
    class Program
    {
        static void Main(string[] args)
        {
            using (FileStream fs = new FileStream("test.txt", FileMode.Create))
            {
                byte[] c = Encoding.UTF8.GetBytes("IUT");
                fs.Write(c, 0, c.Length);
            }

            using (FileStream fs = new FileStream("test2.gztxt", FileMode.Create))
            using (GZipStream gz = new GZipStream(fs, CompressionMode.Compress))
            {
                byte[] c = new byte[2048];
                for (UInt32 i = 0; i < c.Length; i++)
                    c[i] = Encoding.UTF8.GetBytes("I")[0];
                // The compressed file is complete only once gz is disposed, which writes the gzip
                // footer before fs closes.
                gz.Write(c, 0, c.Length);
            }
        }
    }
}
