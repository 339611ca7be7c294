/*
 * Maps the manifest XML through XmlSerializer. The manifest root has a manifestId attribute, an
 * optional description, an application element, and a files element that holds repeated file
 * entries. AppUpdater compares manifestId and applicationIdentity between the local and server
 * manifests and places downloads under location. It builds file URLs from base and source,
 * compares hash values and sums size values.
 */
using System;
using System.Xml.Serialization;

namespace Updater
{
    /// <summary>
    /// Element and attribute names are case-sensitive, so the XML must spell manifest, application,
    /// files and file exactly as written in these attributes.
    /// </summary>
    [XmlRoot("manifest", IsNullable = true)]
    public class Manifest
    {
        private string description;
        [XmlElement("description")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private ManifestApplication application;
        [XmlElement("application")]
        public ManifestApplication Application
        {
            get { return application; }
            set { application = value; }
        }

        private ManifestFiles files;
        [XmlElement("files")]
        public ManifestFiles Files
        {
            get { return files; }
            set { files = value; }
        }

        private string manifestIdentity;
        /// <summary>
        /// Compared only for equality to decide whether an update exists, so any different value
        /// counts as new.
        /// </summary>
        [XmlAttribute("manifestId")]
        public string ManifestId
        {
            get
            {
                return manifestIdentity;
            }
            set
            {
                manifestIdentity = value;
            }
        }
    }

    public class ManifestApplication
    {
        private EntryPoint entryPoint;
        [XmlElement("entryPoint")]
        public EntryPoint EntryPoint
        {
            get { return entryPoint; }
            set { entryPoint = value; }
        }
        private string location;
        /// <summary>
        /// Folder, relative to the client's current directory, where new files are saved.
        /// AppUpdater rejects values that resolve outside that directory.
        /// </summary>
        [XmlElement("location")]
        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        private string applicationIdentity;
        [XmlAttribute("applicationIdentity")]
        public string ApplicationIdentity
        {
            get { return applicationIdentity; }
            set { applicationIdentity = value; }
        }
        private string version;
        [XmlAttribute("version")]
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }

    public class EntryPoint
    {
        private string file;
        [XmlAttribute("file")]
        public string File
        {
            get { return file; }
            set { file = value; }
        }
        private string parameters;
        [XmlAttribute("parameters")]
        public string Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
    }

    public class ManifestFiles
    {
        private string basePath;
        /// <summary>
        /// Concatenated as is between the server address and each source, with no separator
        /// inserted.
        /// </summary>
        [XmlAttribute("base")]
        public string Base
        {
            get { return basePath; }
            set { basePath = value; }
        }

        private long totalSize;
        /// <summary>
        /// Declared long, but AppUpdater narrows it to int and uses it as the total in progress
        /// events.
        /// </summary>
        [XmlAttribute("totalSize")]
        public long TotalSize
        {
            get { return totalSize; }
            set { totalSize = value; }
        }

        private ManifestFile[] files;
        /// <summary>
        /// XmlElement on an array makes each file element a direct child of files, with no wrapper
        /// element between them.
        /// </summary>
        [XmlElement("file")]
        public ManifestFile[] Files
        {
            get { return files; }
            set { files = value; }
        }
    }

    public class ManifestFile
    {
        private string source;
        /// <summary>
        /// May end in .deploy. AppUpdater strips that suffix for the local name and keeps it in the
        /// download URL.
        /// </summary>
        [XmlAttribute("source")]
        public string Source
        {
            get { return source; }
            set { source = value; }
        }
        private int size;
        [XmlAttribute("size")]
        public int Size
        {
            get { return size; }
            set { size = value; }
        }
        private string hash;
        /// <summary>
        /// Compared as an exact string with the local manifest's hash for the same file, so any
        /// difference in case or format counts as a change.
        /// </summary>
        [XmlAttribute("hash")]
        public string Hash
        {
            get { return hash; }
            set { hash = value; }
        }
    }

}
