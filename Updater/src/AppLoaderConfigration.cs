/*
 * Holds the client application settings read from the AppLoader configuration section: executable
 * and folder names, the application identity, manifest locations and the manifest identity. Every
 * member except ExecutablePath stores a value as given. ExecutablePath is built from the folder
 * and executable names each time it is read.
 */
using System;
using System.IO;

namespace Updater
{
    /// <summary>
    /// 记录Setting中的配置信息
    /// </summary>
    public class AppLoaderConfigration
    {
        /// <summary>
        /// 设置或获取可执行文件的名称
        /// </summary>
        public string ExecutableName
        {
            get
            {
                return applicationExecutableName;
            }
            set
            {
                applicationExecutableName = value;
            }
        }
        /// <summary>
        /// 设置或获取程序文件夹名称
        /// </summary>
        public string FolderName
        {
            get
            {
                return applicationFolderName;
            }
            set
            {
                applicationFolderName = value;
            }
        }
        /// <summary>
        /// 设置或获取与AppIdentity相同的字符
        /// </summary>
        public string ApplicationIdentity
        {
            get
            {
                return applicationIdentity;
            }
            set
            {
                applicationIdentity = value;
            }
        }
        /// <summary>
        /// 设置或获取本地程序Manifest的路径
        /// </summary>
        public string ManifestPath
        {
            get
            {
                return manifestPath;
            }
            set
            {
                manifestPath = value;
            }
        }
        /// <summary>
        /// 设置或获取服务器Manifest的路径
        /// </summary>
        public string ServerManifestPath
        {
            get
            {
                return serverManifestPath;
            }
            set
            {
                serverManifestPath = value;
            }
        }
        /// <summary>
        /// 设置或获取服务器Manifest的URI
        /// </summary>
        public string ManifestUri
        {
            get
            {
                return manifestUri;
            }
            set
            {
                manifestUri = value;
            }
        }
        /// <summary>
        /// 本地客户端的Manifest标识
        /// </summary>
        public string ManifestIdentity
        {
            get {
                return manifestIdentity;
            }
            set {
                manifestIdentity = value;
            }
        }
        /// <summary>
        /// 可执行文件的完整路径
        /// </summary>
        public string ExecutablePath
        {
            // Recomputed on every read from the process's current directory at that moment, so
            // changing the current directory changes the result. Example: current directory
            // C:\App, FolderName bin\ and ExecutableName run.exe give C:\App\bin\run.exe.
            // GetFullPath also resolves any . or .. segments in the combined path.
            get
            {
                applicationExecutablePath = Path.Combine(System.Environment.CurrentDirectory, FolderName);
                applicationExecutablePath = Path.GetFullPath(Path.Combine(applicationExecutablePath, ExecutableName));
                
                return applicationExecutablePath;
            }
        }

        #region Variables
        /// <summary>
        /// These stay null until assigned. ConfigSectionHandler assigns each one only when its
        /// matching element exists.
        /// </summary>
        private string applicationIdentity;
        private string manifestIdentity;
        private string manifestUri;

        //应用程序可执行文件名称
        private string applicationExecutableName = string.Empty;

        //应用程序所在的文件夹
        private string applicationFolderName = string.Empty;

        //应用程序可执行文件的完整路径
        private string applicationExecutablePath = string.Empty;

        /// <summary>
        /// Relative to the current directory. AppUpdater prefixes it with
        /// Environment.CurrentDirectory and a backslash when it reads or replaces the local
        /// manifest.
        /// </summary>
        private string manifestPath = "";
        private string serverManifestPath= "";
        #endregion

        public AppLoaderConfigration()
        {            
        }
    }

}
