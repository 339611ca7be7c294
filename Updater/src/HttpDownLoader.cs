/*
 * Downloads one HTTP resource into a local file, reporting progress, completion and failure
 * through events. Callers construct it with a URL and save path, subscribe to events, then call
 * StartDownLoad, which runs DownloadFile on the calling thread. DownloadFile copies the response
 * body into the file in buffer-sized chunks, updating the downloadedBytes and fileLength counters
 * that the properties and progress arguments read. Any exception makes StartDownLoad raise
 * ConnectionFailed, when subscribed, before rethrowing.
 */
using System;
using System.IO;
using System.Net;


namespace Updater
{
    /// <summary>
    /// Carries the running byte count and the total expected length at the moment a progress event
    /// is raised.
    /// </summary>
    public class DownloadProgressChangedEventArgs:EventArgs
    {
        private int currentProgress;

        public int CurrentProgress
        {
            get { return currentProgress; }
        }

        private int totalSize;

        public int TotalSize
        {
            get { return totalSize; }
        }

        public DownloadProgressChangedEventArgs(int current,int _totalSize)
        {
            currentProgress = current;
            totalSize = _totalSize;
        }
    }

    /// <summary>
    /// 文件下载类，支持从HTTP 断点下载文件
    /// </summary>
    class HttpDownLoader
    {
        /// <summary>
        /// Read chunk size; each progress event covers at most this many new bytes.
        /// </summary>
        public const int BufferSize = 65536;

        public event DownLoadComplatedEventHandle DownLoadcomplated;
        public delegate void DownLoadComplatedEventHandle(object sender, EventArgs e);
        /// <summary>
        /// The On* raisers invoke their event without a null check, so each caller checks for
        /// subscribers first.
        /// </summary>
        private void OnDownLoadComplate()
        {
            this.DownLoadcomplated(this, EventArgs.Empty);
        }

        public event DownloadProgressChangedEventHandle DownloadProgressChanged;
        public delegate void DownloadProgressChangedEventHandle(object sender, DownloadProgressChangedEventArgs e);
        private void OnDownLoadProgressChanged(int current)
        {
            this.DownloadProgressChanged(this, new DownloadProgressChangedEventArgs(current,this.FileLength));
        }

        public event ConnectionFailedEventHandle ConnectionFailed;
        public delegate void ConnectionFailedEventHandle(object sender, EventArgs e);
        private void OnConnectionFailed()
        {
            this.ConnectionFailed(this, EventArgs.Empty);
        }
 
        /// <summary>
        /// Set once the response arrives; it is ContentLength plus the file's current length, so it
        /// is -1 when the server sends no length.
        /// </summary>
        private int fileLength;
        public int FileLength
        {
            get { return fileLength; }
        }

        private string fileName;
        public string FileName
        {
            set { fileName = value; }
        }

        private string url;

        public string URL
        {
            get { return url; }
            set { url = value; }
        }

        private int downloadedBytes;
        public int DownloadedBytes
        {
            get { return downloadedBytes; }
        }

        private HttpWebRequest httpRequest;
        public FileStream save;
        private Stream responseStream;
        /// <summary>
        ///  HttpDownLoader 的构造函数
        /// </summary>
        /// <param name="url">URL地址</param>
        /// <param name="savePath">保存路径和文件名</param>
        public HttpDownLoader(string url, string savePath)
        {
            this.url = url;
            this.fileName = savePath;
            fileLength = 0;
        }

        /// <summary>
        /// Only entry point; it blocks until the body is fully read or an exception escapes.
        /// </summary>
        public void StartDownLoad()
        {
            try
            {
                DownloadFile();
            }
            catch (Exception err)
            {
                if (this.ConnectionFailed != null)
                {
                    OnConnectionFailed();
                }

                throw err;
            }
        }

        void DownloadFile()
        {
            // FileMode.Create creates the file or truncates an existing one, so its length is zero
            // right after opening.
            save = new FileStream(fileName, FileMode.Create, FileAccess.Write); //建立本地文件，用于写文件
            // Starts the counter from the file's length, which is zero after the truncation above.
            this.downloadedBytes = (int)save.Length;
            httpRequest = (HttpWebRequest)WebRequest.Create(url);  
            httpRequest.Method = "Get";
            httpRequest.Accept = "*/*";
            httpRequest.Credentials = CredentialCache.DefaultCredentials;   //获取或设置请求的身份验证信息

            HttpWebResponse httpResponse = null;
            try
            {
                httpResponse = (HttpWebResponse)httpRequest.GetResponse(); //获取HTTP response
                // For example, a 70000-byte body gives 70000 + 0 = 70000.
                this.fileLength = (int)httpResponse.ContentLength + (int)save.Length;
                responseStream = httpResponse.GetResponseStream();
                
                byte[] buffer = new byte[HttpDownLoader.BufferSize];
                int readLength = responseStream.Read(buffer, 0, BufferSize);
                
                while (readLength > 0)
                {
                    // Counter grows before the write and the event, so with a 70000-byte body the
                    // events report 65536 and then 70000.
                    this.downloadedBytes = readLength + this.downloadedBytes;
                    save.Write(buffer, 0, readLength);
                    if (DownloadProgressChanged != null)
                    {
                        OnDownLoadProgressChanged(this.downloadedBytes);
                    }
                    readLength = responseStream.Read(buffer, 0, BufferSize);
                }
                save.Close();
                httpResponse.Close();
                // Completion is raised only after the loop reads zero bytes and the file is
                // closed.
                if (DownLoadcomplated != null)
                {
                    OnDownLoadComplate();
                }
            }
            catch(System.Net.WebException err)
            {
                save.Close();
                throw err;
            }
            finally
            {
                // Runs on success and on failure, so the file, stream and response are released on
                // every path.
                save.Close();
                if (responseStream != null) responseStream.Close();
                if (httpResponse != null) httpResponse.Close();
            }
        }
    }
}
