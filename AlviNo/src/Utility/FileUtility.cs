/*
 * Reads and writes whole files as byte arrays, and returns the text after a path's last dot as its
 * extension.
 */
using System;
using System.IO;

namespace AlviNo.Utility
{
    public static class FileUtility
    {
        public static byte[] Read(string path)
        {
            byte[] bs = null;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // Reads the whole file in one call, with the stream length converted to int.
                    bs = br.ReadBytes((int)fs.Length);
                }
            }
            return bs;
        }

        public static void Write(string path, byte[] content)
        {
            // FileMode.Create makes a new file, or truncates an existing one before writing.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    bw.Write(content);
                }
            }
        }

        public static string GetExtension(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            // The last dot is used, so "a.tar.gz" gives "gz". A path ending in a dot gives an
            // empty string, and a path without a dot gives null.
            int index = path.LastIndexOf('.');
            if (index < 0)
            {
                return null;
            }
            if (index > path.Length - 1)
            {
                return null;
            }
            return path.Substring(index + 1);
        }
    }
}
