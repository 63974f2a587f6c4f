// Stand-in for Limilabs' Ftp.dll (Limilabs.FTP.Client.Ftp), which can't be had here. Only the
// members the program calls, handing on to FluentFTP. Remote paths may mix '\' and '/'.
using System;
using FluentFTP;

namespace Limilabs.FTP.Client
{
    public class Ftp : IDisposable
    {
        #region Private Declarations
        private FtpClient _client;
        private string _host;
        private int _port = 21;
        #endregion

        public event EventHandler<ProgressEventArgs> Progress;

        public bool Connected
        {
            get { return _client != null && _client.IsConnected; }
        }

        /// <summary>
        /// The library's Connect opens the connection to the server, but this stub only stores the
        /// host and port. No FTP connection exists until Login builds the FluentFTP client and
        /// connects it.
        /// </summary>
        public void Connect(string host, int port)
        {
            _host = host;
            _port = port;
        }

        public void Login(string user, string password)
        {
            _client = new FtpClient(_host, user, password, _port);
            _client.Connect();
        }

        public bool FileExists(string remotePath)
        {
            return _client.FileExists(Remote(remotePath));
        }

        public bool FolderExists(string remotePath)
        {
            return _client.DirectoryExists(Remote(remotePath));
        }

        public void CreateAllFolders(string remotePath)
        {
            _client.CreateDirectory(Remote(remotePath), true);
        }

        public void DeleteFile(string remotePath)
        {
            _client.DeleteFile(Remote(remotePath));
        }

        public long GetFileSize(string remotePath)
        {
            return _client.GetFileSize(Remote(remotePath), -1);
        }

        public void Upload(string remotePath, string localPath)
        {
            _client.UploadFile(localPath, Remote(remotePath), FtpRemoteExists.Overwrite, false, FtpVerify.None, p =>
            {
                EventHandler<ProgressEventArgs> progress = Progress;
                if (progress != null)
                    progress(this, new ProgressEventArgs(p.Progress));
            });
        }

        /// <summary>
        /// Drops the connection at once.
        /// </summary>
        public void Abort()
        {
            if (_client != null)
                _client.Dispose();
        }

        public void Dispose()
        {
            if (_client != null)
                _client.Dispose();
        }

        private static string Remote(string path)
        {
            return path.Replace('\\', '/');
        }
    }
}
