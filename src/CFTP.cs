using System;
using System.IO;
using System.Net;

namespace QuaroRo
{
    /// <summary>
    /// Downloads assistance data files from an FTP server. The address is the server's folder,
    /// e.g. "ftp://host/path/"; the file name is added to it.
    /// </summary>
    public class CFTP
    {
        private string address;
        private NetworkCredential credential;

        public CFTP(string address, string account, string password)
        {
            this.address = address.EndsWith("/") ? address : address + "/";
            this.credential = new NetworkCredential(account, password);
        }

        /// <summary>
        /// Saves remote file fileName as localPath. Returns an empty string on success, else the
        /// error text.
        /// </summary>
        public string download(string fileName, string localPath)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(address + fileName);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = credential;
                request.UseBinary = true;
                using (WebResponse response = request.GetResponse())
                using (Stream source = response.GetResponseStream())
                using (FileStream target = File.Create(localPath))
                {
                    source.CopyTo(target);
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
