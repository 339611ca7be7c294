/*
 * Keeps a small XML registry in kernel.xml.common under the program path, mapping an id to a file
 * id, a directory and a file name. Open loads the document into the static fDocument or, when the
 * file is absent, creates an empty kernel/files skeleton. Every other member does nothing or
 * returns null until Open has run. The Get methods query /kernel/files/file elements by their id
 * attribute. SetFileToFiles and RemoveFileFromFiles only edit the document in memory, and Save
 * writes it back, so edits are lost unless Save follows.
 */
using System;
using System.Xml;
using System.IO;
using AlviNo.Utility;

namespace AlviNo.A1Client.Forms.Schema
{
    /// <summary>
    /// 应用程序内核。
    /// </summary>
    public static class AppKernel
    {
        /// <summary>
        /// 公用文件名。
        /// </summary>
        public static string FileName
        {
            // Resolved through AppProgram.FormatPath on every read; both Open and Save use it.
            get { return AppProgram.FormatPath("kernel.xml.common"); }
        }
        /// <summary>
        /// Set only by Open and never reset; it is the guard every other member checks before
        /// touching fDocument.
        /// </summary>
        private static bool fIsOpened = false;
        private static XmlDocument fDocument;
        /// <summary>
        /// 打开。
        /// </summary>
        public static void Open()
        {
            fDocument = new XmlDocument();
            // A null XmlResolver stops the loader from fetching external resources, such as DTDs,
            // that the file refers to.
            fDocument.XmlResolver = null;
            if (File.Exists(FileName) == true)
            {
                // The file bytes are read through FileUtility.Read and parsed from memory.
                Stream stream = new MemoryStream(FileUtility.Read(FileName));
                fDocument.Load(stream);
            }
            else
            {
                XmlNode kernel = fDocument.CreateElement("kernel");
                fDocument.AppendChild(kernel);

                XmlNode files = fDocument.CreateElement("files");
                kernel.AppendChild(files);
            }
            fIsOpened = true;
        }
        /// <summary>
        /// 保存。
        /// </summary>
        public static void Save()
        {
            // Without a prior Open there is no document to write, so the call returns without
            // doing anything.
            if (fIsOpened == false) return;
            //
            Stream stream = new MemoryStream();
            fDocument.Save(stream);
            //
            byte[] bytes = new byte[stream.Length];
            // The stream is rewound because Save leaves its position at the end; the whole buffer
            // is then copied into an array for FileUtility.Write.
            stream.Seek(0, SeekOrigin.Begin);
            stream.Read(bytes, 0, (Int32)stream.Length);
            FileUtility.Write(FileName, bytes);
        }

        #region Files
        /// <summary>
        /// 从指定节点或根据其子节点中获取文件标识列表。
        /// </summary>
        public static string[] GetIDsFromFiles()
        {
            // Returns null when not opened but an empty array when the registry has no entries, so
            // callers can tell the two apart; a file element without an id attribute yields an
            // empty string in its slot.
            if (fIsOpened == false) return null;
            //
            XmlNodeList nodes = fDocument.SelectNodes("/kernel/files/file");
            if (nodes == null) return new string[0];
            if (nodes.Count == 0) return new string[0];

            String[] result = new String[nodes.Count];

            for (Int32 i = 0; i < nodes.Count; i++)
            {
                XmlElement element = nodes[i] as XmlElement;

                result[i] = element.GetAttribute("id");
            }

            return result;
        }
        /// <summary>
        /// 从指定节点或根据其子节点中获取指定文件标识的文件标识。
        /// </summary>
        /// <param name="id">文件标识。</param>
        /// <returns>文件标识。</returns>
        public static string GetFileIDFromFiles(string id)
        {
            if (fIsOpened == false) return null;
            //
            XmlNode node = fDocument.SelectSingleNode(String.Format("/kernel/files/file[@id='{0}']", id));
            // SelectSingleNode returns the first file element whose id matches, or null when there
            // is none.
            if (node == null) return null;

            XmlElement element = node as XmlElement;

            // An entry without a fileid attribute yields an empty string, not null.
            return element.GetAttribute("fileid");
        }
        /// <summary>
        /// 从指定节点或根据其子节点中获取指定文件标识的文件路径。
        /// </summary>
        /// <param name="id">文件标识。</param>
        /// <returns>文件路径。</returns>
        public static string GetFilePathFromFiles(string id)
        {
            if (fIsOpened == false) return null;
            //
            XmlNode node = fDocument.SelectSingleNode(String.Format("/kernel/files/file[@id='{0}']", id));
            if (node == null) return null;

            XmlElement element = node as XmlElement;

            // Example: filedirectory data and filename a.xml give data\a.xml, while an empty or
            // missing directory gives just a.xml.
            if (String.IsNullOrEmpty(element.GetAttribute("filedirectory")) == true)
            {
                return element.GetAttribute("filename");
            }
            else
            {
                return String.Format("{0}\\{1}", element.GetAttribute("filedirectory"), element.GetAttribute("filename"));
            }
        }
        /// <summary>
        /// 从指定节点或根据其子节点中获取文件路径列表。
        /// </summary>
        /// <returns>文件路径列表。</returns>
        public static string[] GetFilePathsFromFiles()
        {
            // Builds paths with the same directory-plus-name rule as GetFilePathFromFiles, one per
            // file element in document order.
            if (fIsOpened == false) return null;
            //
            XmlNodeList nodes = fDocument.SelectNodes("/kernel/files/file");
            if (nodes == null) return new string[0];
            if (nodes.Count == 0) return new string[0];

            String[] result = new String[nodes.Count];

            for (Int32 i = 0; i < nodes.Count; i++)
            {
                XmlElement element = nodes[i] as XmlElement;

                if (String.IsNullOrEmpty(element.GetAttribute("filedirectory")) == true)
                {
                    result[i] = element.GetAttribute("filename");
                }
                else
                {
                    result[i] = String.Format("{0}\\{1}", element.GetAttribute("filedirectory"), element.GetAttribute("filename"));
                }
            }

            return result;
        }
        /// <summary>
        /// 将指定文件内容保存到指定节点或根据其子节点中。
        /// </summary>
        /// <param name="id">文件标识。</param>
        /// <param name="fileid">文件标识。</param>
        /// <param name="filedirectory">文件路径。</param>
        /// <param name="filename">文件名。</param>
        public static void SetFileToFiles(string id, string fileid, string filedirectory, string filename)
        {
            // Updates the first entry with this id or appends a new file element, recreating
            // /kernel/files if absent, then overwrites all four attributes; changes stay in memory
            // until Save.
            if (fIsOpened == false) return;
            //
            XmlNode node = fDocument.SelectSingleNode(String.Format("/kernel/files/file[@id='{0}']", id));
            if (node == null)
            {
                XmlNode kernel = fDocument.SelectSingleNode("/kernel");

                XmlNode files = fDocument.SelectSingleNode("/kernel/files");
                if (files == null)
                {
                    files = fDocument.CreateElement("files");
                    kernel.AppendChild(files);
                }

                node = fDocument.CreateElement("file");
                files.AppendChild(node);
            }

            XmlElement element = node as XmlElement;
            element.SetAttribute("id", id);
            element.SetAttribute("fileid", fileid);
            element.SetAttribute("filedirectory", filedirectory);
            element.SetAttribute("filename", filename);
        }
        /// <summary>
        /// 从指定节点或根据其子节点中移除指定文件标识的文件内容。
        /// </summary>
        /// <param name="id">文件标识。</param>
        public static void RemoveFileFromFiles(string id)
        {
            if (fIsOpened == false) return;
            //
            XmlNode node = fDocument.SelectSingleNode(String.Format("/kernel/files/file[@id='{0}']", id));
            if (node == null) return;

            XmlNode files = fDocument.SelectSingleNode("/kernel/files");
            // Removes only the first matching element; since node was selected under
            // /kernel/files, it is a child of that element.
            files.RemoveChild(node);
        }
        #endregion
    }
}
