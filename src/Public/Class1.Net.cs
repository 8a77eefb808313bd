using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;

namespace Public
{
    /// <summary>
    /// E-mail, the web shop's FTP folders and the images sent to it. The servers are those the
    /// settings and the callers name.
    /// </summary>
    public partial class Class1
    {
        #region E-mail

        /// <summary>
        /// Whether this machine has a working network connection.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Sends one e-mail through the SMTP server given as "host" or "host:port", logging in
        /// as the sender; a delivery notice is asked for when sendReport is set, and the file
        /// named is attached when hasAttachment is set.
        /// </summary>
        public static void SendMail(string receiver, string smtp, string subject, string sender, string senderUserName, string senderPassword,
            string body, bool sendReport, bool ssl, bool isHtml, bool hasAttachment, string attachment)
        {
            string[] server = smtp.Split(':');
            using (MailMessage message = new MailMessage(sender, receiver, subject, body))
            using (SmtpClient client = new SmtpClient(server[0], server.Length > 1 ? Convert.ToInt32(server[1]) : 25))
            {
                message.IsBodyHtml = isHtml;
                message.BodyEncoding = System.Text.Encoding.UTF8;
                message.SubjectEncoding = System.Text.Encoding.UTF8;
                if (sendReport)
                    message.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess | DeliveryNotificationOptions.OnFailure;
                if (hasAttachment && File.Exists(attachment))
                    message.Attachments.Add(new Attachment(attachment));
                client.EnableSsl = ssl;
                client.Credentials = new NetworkCredential(senderUserName, senderPassword);
                client.Send(message);
            }
        }

        #endregion E-mail

        #region FTP

        private static FtpWebRequest Ftp(string url, string method, string userName, string password)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Credentials = new NetworkCredential(userName, password);
            request.UsePassive = true;
            return request;
        }

        /// <summary>
        /// Uploads the bytes as the file name into the FTP folder; the server's closing status
        /// ("226 Transfer complete.").
        /// </summary>
        public string UploadFileFTP(string folderUrl, string userName, string password, byte[] content, string fileName)
        {
            FtpWebRequest request = Ftp(folderUrl.TrimEnd('/') + "/" + fileName, WebRequestMethods.Ftp.UploadFile, userName, password);
            request.ContentLength = content.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(content, 0, content.Length);
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                return response.StatusDescription;
        }

        public void DeleteFileFTP(string folderUrl, string fileName, string userName, string password)
        {
            using (Ftp(folderUrl.TrimEnd('/') + "/" + fileName, WebRequestMethods.Ftp.DeleteFile, userName, password).GetResponse())
            {
            }
        }

        /// <summary>
        /// The file's bytes from the FTP server, null when it cannot be read.
        /// </summary>
        public byte[] DownloadFileFTPToByteArray(string url, string userName, string password)
        {
            try
            {
                using (WebResponse response = Ftp(url, WebRequestMethods.Ftp.DownloadFile, userName, password).GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>
        /// Makes a folder at the FTP server's root.
        /// </summary>
        public static void CreateFTPDirectory(string host, string userName, string password, string folder)
        {
            CreateFolderFtp("ftp://" + host + "/" + folder, userName, password);
        }

        /// <summary>
        /// Makes the FTP folder; a folder that is already there is left as it is.
        /// </summary>
        public static void CreateFolderFtp(string folderUrl, string userName, string password)
        {
            try
            {
                using (Ftp(folderUrl, WebRequestMethods.Ftp.MakeDirectory, userName, password).GetResponse())
                {
                }
            }
            catch (WebException ex)
            {
                FtpWebResponse response = ex.Response as FtpWebResponse;
                if (response == null || response.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable)
                    throw;
            }
        }

        /// <summary>
        /// The size of a file on the FTP server as text, "notExist" when it is not there.
        /// </summary>
        public static string GetFileSizeinFTP(string url, string userName, string password)
        {
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)Ftp(url, WebRequestMethods.Ftp.GetFileSize, userName, password).GetResponse())
                    return response.ContentLength.ToString();
            }
            catch (WebException)
            {
                return "notExist";
            }
        }

        public static long GetFileSize(string path)
        {
            return new FileInfo(path).Length;
        }

        #endregion FTP

        #region Web shop images

        /// <summary>
        /// The image made smaller for the web shop so its longer side is at most the size given;
        /// 0, or a smaller image, keeps it as it is.
        /// </summary>
        public static Image CustomizeImageSizeWebSiteStore(Image image, long size, string type)
        {
            if (size <= 0 || (image.Width <= size && image.Height <= size))
                return image;
            double scale = (double)size / Math.Max(image.Width, image.Height);
            return ResizeImage(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
        }

        /// <summary>
        /// The image's bytes: a JPEG of the quality given (0 to 100), or PNG or GIF when the file
        /// extension names one.
        /// </summary>
        public static byte[] CompressImageFromImage(Image image, long quality, string extension)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                string ext = (extension ?? "").ToLower();
                if (ext == ".png")
                    image.Save(stream, ImageFormat.Png);
                else if (ext == ".gif")
                    image.Save(stream, ImageFormat.Gif);
                else
                {
                    ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
                    using (EncoderParameters parameters = new EncoderParameters(1))
                    {
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                        image.Save(stream, jpeg, parameters);
                    }
                }
                return stream.ToArray();
            }
        }

        #endregion Web shop images
    }
}
