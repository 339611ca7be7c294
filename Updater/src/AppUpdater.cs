/*
 * Decides whether a newer version is published and downloads the changed files. CheckForUpdate
 * must run first: it fetches the server manifest into the given path and deserializes it together
 * with the local manifest. When both name the same application but carry different manifest ids,
 * it fills filesToDownload and UpdateSize. Update then downloads each listed file under the server
 * manifest's location and reports progress as a running byte count against the server's total
 * size. Finally it makes the server manifest the local one. UpdateClientInfo separately rewrites
 * the manifest identity in a configuration file.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

namespace Updater
{
    /// <summary>
    /// Progress is a running byte count across all files of one update. TotalSize is the server
    /// manifest's total, used as the denominator.
    /// </summary>
    public class UpdateProgressChangedEventArgs : EventArgs 
    {
        private int currentProgress;
        public int Progress 
        {
            get { return currentProgress; }
        }
        
        private int totalSize;
        public int TotalSize 
        {
            get { return totalSize; }
        }

        public UpdateProgressChangedEventArgs(int current, int size)
        {
            totalSize = size;
            currentProgress = current;
        }
    }

    /// <summary>
    /// 更新类
    /// </summary>
    public class AppUpdater
    {
        private Manifest serverManifest;
        /// <summary>
        /// 服务器Manifest
        /// </summary>
        public Manifest ServerManifest
        {
            get
            {
                // Null until CheckForUpdate has deserialized the server manifest.
                if(serverManifest == null)
                {
                    return null;
                }

                return serverManifest;
            }
        }

        private string ipEndPoint = "";
        /// <summary>
        /// 服务器IP端口地址
        /// </summary>
        public string ServerIpEndPoint
        {
            get { return ipEndPoint; }
            set { ipEndPoint = value; }
        }

        private Manifest currentManifest;
        private AppLoaderConfigration appLoaderConfig;
        /// <summary>
        /// Maps a path relative to the application, with any .deploy suffix removed, to its
        /// download URL. compareFilesToDownload fills it and Update reads it.
        /// </summary>
        public Dictionary<string, string> filesToDownload = new Dictionary<string, string>();
        private string newVersionDirectory;
        private string serverManifestPath;
        /// <summary>
        /// Copied from the server manifest's totalSize attribute, narrowed from long to int, and
        /// used as the total in every progress event.
        /// </summary>
        private int totalSize;
        public int TotalSize
        {
            get
            {
                return totalSize;
            }
        }

        /// <summary>
        /// Sum of Size over the files chosen for download. It only grows, since
        /// compareFilesToDownload adds to it.
        /// </summary>
        public int UpdateSize
        {
            get;
            set;
        }
       
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="config">AppLoader配置类</param>
        /// <param name="newVersionManifestPath">本地Manifest路径</param>
        public AppUpdater(AppLoaderConfigration config, string newVersionManifestPath)
        {
            // newVersionManifestPath is where the server manifest is saved and later copied from.
            // The installed manifest comes from config.ManifestPath instead.
            appLoaderConfig = config;
            serverManifestPath = newVersionManifestPath;
        }

        #region 事件
        public delegate void DownloadComplatedEventHandle(object sender, EventArgs e);
        public event DownloadComplatedEventHandle DownloadComplated;
        private void OnDownloadComplated()
        {
            // Raised without a null check here. Update checks DownloadComplated for null before
            // calling this.
            this.DownloadComplated(this, EventArgs.Empty);
        }

        public delegate void UpdateProgressChangedEventHandle(object sender, UpdateProgressChangedEventArgs e);       
        public event UpdateProgressChangedEventHandle UpdateProgressChanged;
        private void OnUpdateProgressChanged(int current)
        {
            this.UpdateProgressChanged(this, new UpdateProgressChangedEventArgs(current, this.totalSize));
        }
        #endregion

        /// <summary>
        /// 检测更新
        /// </summary>
        /// <returns>布尔:是否需要更新</returns>
        /// <exception cref="System.Exception">检测新版本时连接服务器失败</exception>
        /// <exception cref="System.Exception">反序列化程序集清单时出现异常</exception>
        public bool CheckForUpdate()
        {
            HttpDownLoader fileLoader;
            // Only a WebException is wrapped here. Any other failure from the download propagates
            // unchanged.
            try
            {
                //连接服务器 ，下载服务器清单到serverManifestPath
                fileLoader = new HttpDownLoader(ipEndPoint + appLoaderConfig.ManifestUri.ToString(), serverManifestPath);
                fileLoader.StartDownLoad();
            }
            catch (System.Net.WebException err)
            {
                Trace.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "检测新版本时连接服务器下载升级文件清单失败,\n" + err.Message);
                throw new Exception("检测新版本时连接服务器失败,\n" + err.Message);
            }

            // The local manifest is read from the current directory joined with ManifestPath. The
            // finally below closes both readers whether deserialization succeeds or not.
            StreamReader onlineReader = new StreamReader(serverManifestPath);
            StreamReader localReader = new StreamReader(Environment.CurrentDirectory
                + "\\" + appLoaderConfig.ManifestPath);

            try
            {
                // One serializer serves both manifests because they share the Manifest layout.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(Manifest));
                serverManifest = (Manifest)xmlSerializer.Deserialize(onlineReader);
                currentManifest = (Manifest)xmlSerializer.Deserialize(localReader);
                totalSize = (int)serverManifest.Files.TotalSize;
            }
            catch (System.IO.IOException err)
            {
                Trace.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "反序列化程序集清单时出现IO异常\n" + err.Message);
                throw new System.IO.IOException("反序列化程序集清单时出现IO异常\n" + err.Message);
            }
            catch (Exception err)
            {
                Trace.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "反序列化程序集清单时出现异常,\n" + err.Message);
                throw new Exception("反序列化程序集清单时出现异常\n" + err.Message);
            }
            finally
            {
                onlineReader.Close();
                localReader.Close();
            }

            // A new version means the same applicationIdentity and a different manifestId. The ids
            // are compared only for equality, so any change counts, including a return to an
            // earlier manifest. A different application identity returns false however the ids
            // differ.
            if ((serverManifest.Application.ApplicationIdentity == currentManifest.Application.ApplicationIdentity)
                && (currentManifest.ManifestId != serverManifest.ManifestId))
            {
                System.Diagnostics.Trace.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "检测到新版本，开始升级");
                // Fills filesToDownload and UpdateSize, which Update consumes; neither is cleared
                // beforehand.
                compareFilesToDownload(currentManifest, serverManifest);
                return true;
            }
            return false;
        }
        
        public void Update()
        {
            // Requires CheckForUpdate to have set serverManifest. Example: current directory
            // C:\App and location v2 give C:\App\v2. The trailing backslash added for the check
            // lets a location that resolves to the current directory itself pass. A location of ..
            // resolves to C:\ and is rejected.
            newVersionDirectory = Environment.CurrentDirectory + "\\" + serverManifest.Application.Location;
            if (!IsUnderDirectory(newVersionDirectory + "\\", Environment.CurrentDirectory))
            {
                throw new Exception("程序集清单中的程序位置无效: " + serverManifest.Application.Location);
            }
            if (!Directory.Exists(newVersionDirectory))
            {
                Directory.CreateDirectory(newVersionDirectory);
            }

            // One downloader is reused for every file by resetting URL and FileName, and its
            // progress handler is attached only once.
            HttpDownLoader fileDownloader = new HttpDownLoader("", "");
            fileDownloader.DownloadProgressChanged += new HttpDownLoader.DownloadProgressChangedEventHandle(fileDownloader_DownloadProgressChanged);
            foreach (string fileName in filesToDownload.Keys)
            {
                System.Diagnostics.Trace.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "开始下载" + fileName);
                string toSave = newVersionDirectory + "\\" + fileName;
                // Rejects any entry whose relative path, once normalized, leaves
                // newVersionDirectory, such as a name beginning with ..\.
                if (!IsUnderDirectory(toSave, newVersionDirectory))
                {
                    throw new Exception("程序集清单中的文件路径无效: " + fileName);
                }
                fileDownloader.URL = filesToDownload[fileName];
                fileDownloader.FileName = toSave;

                // Subfolders are created only for names that contain a backslash and only when the
                // target file does not exist yet.
                if (!File.Exists(toSave) && (fileName.Contains("\\")))
                {
                    //服务器上的路径需要创建
                    string[] directories = fileName.Split('\\');
                    string pathToCreate = newVersionDirectory;
                    //如果有两层目录，共3个元素。要创建：pathToCreate/directories[0] , pathToCreate/directories[0]/directories[1]
                    for (int i = 0; i <= directories.Length-2; i++)
                    {
                        // Example: a\b\c.dll splits into three parts. The loop runs for a and then
                        // b, creating newVersionDirectory\a and then its subfolder b, and skips
                        // the last part, which is the file name.
                        string currentFolder = pathToCreate = pathToCreate + "\\" + directories[i] + "\\";
                        if(!Directory.Exists(currentFolder))
                        {
                            Directory.CreateDirectory(pathToCreate);
                        }
                    }
                }
                // Blocks until the file is fully written. A failure ends the loop, leaving the
                // files downloaded so far in place and the local manifest unchanged.
                fileDownloader.StartDownLoad();
                // HttpDownLoader counts each file from zero, so the per-file baseline resets
                // before the next file starts.
                lastProgress = 0;

            }
            //文件下载完后，服务器清单成为本地清单
            File.Copy(serverManifestPath, Environment.CurrentDirectory + "\\" + appLoaderConfig.ManifestPath, true);
            // Reached only after every file has downloaded and the server manifest has overwritten
            // the local one. A later CheckForUpdate therefore finds equal manifest ids.
            if (DownloadComplated != null)
            {
                OnDownloadComplated();
            }
        }

        /// <summary>
        /// lastProgress is the current file's byte count at the previous event. currentProgress is
        /// the running total across all files of the update.
        /// </summary>
        private int lastProgress;
        private int currentProgress;

        private static bool IsUnderDirectory(string path, string baseDirectory)
        {
            // The base gets a trailing separator so that C:\App does not match a sibling path such
            // as C:\AppOld\x. Both paths are normalized by GetFullPath, which resolves ..
            // segments, and are then compared ignoring case.
            string fullBase = Path.GetFullPath(baseDirectory);
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullBase += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 更新本地客户端配置
        /// </summary>
        /// <param name="configPath">配置文件路径</param>
        /// <param name="manifestIdentity">manifestIdentity</param>
        public void UpdateClientInfo(string configPath, string manifestIdentity)
        {
            //加载配置文件
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            try
            {
                // Any failure is swallowed and not reported to the caller. This includes a missing
                // file, or a missing node, where SelectSingleNode returns null.
                xmlDoc.Load(configPath);
                System.Xml.XmlNode node = xmlDoc.SelectSingleNode("configuration/AppLoader/ClientApplicationInfo/manifestIdentity");
                node.InnerText = manifestIdentity;
                xmlDoc.Save(configPath);
            }
            catch 
            {
                //加载配置文件出错
            }
        }

        private void fileDownloader_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Turns the per-file cumulative count into a running total. Example: events of 65536
            // and then 100000 bytes add 65536 and then 34464. Nothing is computed while no one
            // listens to UpdateProgressChanged.
            if (this.UpdateProgressChanged != null)
            {
                int currentDownloaded = e.CurrentProgress - lastProgress;
                currentProgress = currentProgress + currentDownloaded;
                lastProgress = e.CurrentProgress;
                OnUpdateProgressChanged(currentProgress);
            }
        }

        private void compareFilesToDownload(Manifest oldVersion, Manifest newVersion)
        {
            // Keys drop .deploy so that a served name such as a.dll.deploy compares with the
            // installed a.dll. A duplicate source in the old manifest makes Add throw.
            Dictionary<string, string> oldVersionFiles = new Dictionary<string, string>();
            foreach (ManifestFile oldFile in currentManifest.Files.Files)
            {
                oldVersionFiles.Add(oldFile.Source.Replace(".deploy",""), oldFile.Hash);
            }

            foreach (ManifestFile newFile in newVersion.Files.Files)
            {
                string tempFileName = newFile.Source.Replace(".deploy","");
                //if文经过分析：只有老文件和新文件除了MD5值不同或新文件时才需要更新
                if (File.Exists(Environment.CurrentDirectory +"\\"+ tempFileName))
                {
                    if (oldVersionFiles.ContainsKey(tempFileName))
                    {
                        if (oldVersionFiles[tempFileName] != newFile.Hash)
                        {
                            this.filesToDownload.Add(tempFileName, this.ipEndPoint + newVersion.Files.Base + newFile.Source);
                            this.UpdateSize += newFile.Size;
                        }
                    }
                    else
                    {
                        this.filesToDownload.Add(tempFileName, this.ipEndPoint + newVersion.Files.Base + newFile.Source);
                        this.UpdateSize += newFile.Size;
                    }
                }
                else
                {
                    this.filesToDownload.Add(tempFileName, this.ipEndPoint + newVersion.Files.Base + newFile.Source);
                    this.UpdateSize += newFile.Size;
                }
            }
        }
    }
}
