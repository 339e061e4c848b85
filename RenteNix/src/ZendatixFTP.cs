/*
 * Static helpers that talk to an FTP server through FtpWebRequest: downloading, uploading directly
 * or on a worker thread, checking remote size or existence, listing a directory and creating one.
 * Each method builds its own request from the user name and password it is given, and the class
 * keeps no state between calls. Most failures come back as a value (false, an empty string, null
 * or a negative number), often after a message box or a report through
 * Formulieren.ZendatixFoutmelding. FTPDirectoryListing parses the raw text that FTPDirectoryExists
 * returns. FTPCreateDirectory asks FTPDirectoryExists and FTPMapBestaat before it creates
 * anything.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using System.Data;

namespace RenteNix
{
    public static class ZendatixFTP
    {
        // FTP Download File
        public static Boolean FTPDownload(string RemoteFile, string ServerName, string InitialDirectory, string LocalFile, string ftpUserID, string ftpPassword) {
            string URI = "ftp://" + ServerName + "/" + InitialDirectory + RemoteFile;
            try
            {
                WebRequest req;
                try
                {
                    // For an ftp URI WebRequest.Create yields an FtpWebRequest whose default
                    // method downloads a file, so this request fetches RemoteFile itself.
                    req = WebRequest.Create(URI);
                    req.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                }
                catch (Exception ex)
                {
                    ZendatixMessageBoxNew.Show("FTP download niet gelukt, waarschuw Zendatix Consultancy" + "\r\n" + ex.Message + "\r\n" + ex.StackTrace.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                    return false;
                }
                try
                {
                    // Opening the response here makes a missing or unreadable remote file fail
                    // before FTPclient is used. This stream is only opened and then disposed;
                    // FTPclient.Download is handed the full URI and LocalFile.
                    using (StreamReader sr = new StreamReader(req.GetResponse().GetResponseStream()))
                    {
                        FTPclient ftp = new FTPclient(ServerName, ftpUserID, ftpPassword);
                        ftp.Download(URI, LocalFile, true);
                    }
                }
                catch (Exception ex)
                {
                    // This path reports through FireAndForget instead of a dialog, so false is
                    // returned without waiting for the report.
                    clAsync.FireAndForget(Formulieren.ZendatixFoutmelding("FTP Download error", "RenteNix.ZendatixFTP.FTPDownload", "Error: " + ex.Message + "\r\nRemoteURI: " + URI + "\r\nLocalFile: " + LocalFile + "\r\n" + ex.StackTrace));
                    return false;
                }
            }
            catch
            {
                // Catches whatever escapes the two inner handlers, such as an exception from the
                // message box, so the method itself does not throw.
                return false;
            }
            return true;
        }
        /// <summary>
        /// FileInfo.Length throws FileNotFoundException when LocalFile does not exist, and nothing
        /// here catches it.
        /// </summary>
        public static Boolean FTPControleerUpload(string RemoteFile, string LocalFile, string FTPGebruiker, string FTPWachtwoord)
        {
            System.IO.FileInfo fix = new System.IO.FileInfo(LocalFile);
            return FTPControleerUpload(RemoteFile, FTPGebruiker, FTPWachtwoord, fix.Length);
        }
        /// <summary>
        /// RemoteFile is a full ftp URI here, not a name under a directory as in FTPUpload. The
        /// server's SIZE answer is compared with FileSize. False covers both a different size and
        /// any failure, such as a missing file or a refused login.
        /// </summary>
        public static Boolean FTPControleerUpload(string RemoteFile, string FTPGebruiker, string FTPWachtwoord, Int64 FileSize){
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(RemoteFile);
            ftpRequest.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
            ftpRequest.KeepAlive = false;
            ftpRequest.Method = WebRequestMethods.Ftp.GetFileSize;
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse())
                {
                    if (Convert.ToInt64(response.ContentLength) == (Convert.ToInt64(FileSize)))
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        public static Boolean FTPUpload(string RemoteFile, string LocalFile, string ServerName, string InitialDirectory, string FTPGebruiker, string FTPWachtwoord)
        {
            // Normalises InitialDirectory to start and end with "/": "" becomes "/", "data"
            // becomes "/data/", and "data/" also becomes "/data/".
            if (InitialDirectory == "")
            {
                // Turning an empty value into "/" first also keeps Substring(0, 1) below from
                // running on an empty string.
                InitialDirectory += "/";
            }
            else
            {
                if (InitialDirectory.Substring(InitialDirectory.Length - 1) != "/")
                {
                    InitialDirectory += "/";
                }
            }
            if (InitialDirectory.Substring(0, 1) != "/")
            {
                InitialDirectory = "/" + InitialDirectory;
            }
            // benodigde variabelen maken voor FTP transactie
            string URI = "ftp://" + ServerName + InitialDirectory + RemoteFile;
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(URI);
            // set up credentials
            ftpRequest.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
            ftpRequest.KeepAlive = false;
            ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
            // Binary mode sends the bytes unchanged, and passive mode has the client open the data
            // connection.
            ftpRequest.UseBinary = true;
            ftpRequest.UsePassive = true;
            try
            {
                // bestand inhoud in object laden
                FileStream ftpstream = File.OpenRead(LocalFile);
                byte[] mybuffer = new byte[ftpstream.Length];
                ftpstream.Read(mybuffer, 0, mybuffer.Length);
                ftpstream.Close();

                // transaction request object vullen met data
                using (Stream file_to_write_to_ftp = ftpRequest.GetRequestStream())
                {
                    // The method returns true once this write completes without an exception.
                    file_to_write_to_ftp.Write(mybuffer, 0, mybuffer.Length);
                    file_to_write_to_ftp.Close();
                }
            }
            catch (Exception Fout)
            {
                // Program.pubTaalCode picks the dialog text: "ENG" gets English, and every other
                // value gets Dutch.
                if (Program.pubTaalCode == "ENG")
                {
                    ZendatixMessageBoxNew.Show("Error uploading " + Fout.Message + "\r\n" + LocalFile + "\r\n" + URI, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Foutmelding bij uploaden: " + Fout.Message + "\r\n" + LocalFile + "\r\n" + URI, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                }
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// FTP Upload with Thread
        /// </summary>
        /// <param name="filename">Local Filename</param>
        /// <param name="ftpUserID">FTP Login</param>
        /// <param name="ftpPassword">FTP Password</param>
        /// <param name="uri">Full FTP URL</param>
        public static void FTPUploadT(String filename, String ftpUserID, String ftpPassword, String uri)
        {
            // start using a thread here, for multiple requests
            Thread t = new Thread(() =>
                {
                    // Everything in this lambda runs on the new thread. FTPUploadT returns before
                    // the upload ends and gives the caller no result, and errors reach the user
                    // only through the dialog in the catch below.
                    FileInfo fileinfo = new FileInfo(filename);
                    FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(uri);
                    request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                    request.KeepAlive = false;
                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    request.UseBinary = true;
                    request.ContentLength = fileinfo.Length;

                    int buffLength = 2048;
                    byte[] buff = new byte[buffLength];
                    int contentLen;

                    FileStream fs = fileinfo.OpenRead();
                    try
                    {
                        using (fs)
                        using (Stream strm = request.GetRequestStream())
                        {
                            // Copies in 2048-byte chunks until Read returns 0 at end of file: a
                            // 5000-byte file is sent as 2048, 2048 and 904 bytes.
                            contentLen = fs.Read(buff, 0, buffLength);
                            while (contentLen != 0)
                            {
                                strm.Write(buff, 0, contentLen);
                                contentLen = fs.Read(buff, 0, buffLength);
                            }

                            strm.Close();
                            fs.Close();
                        }
                    }
                    catch (Exception Fout)
                    {
                        ZendatixMessageBoxNew.Show(Fout.Message, "Upload Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                    }
                })
                { 
                    // The thread is not marked as background, so a running upload keeps the
                    // process alive until it ends.
                    Name = "UploadThread"
                };
            t.Start();
        }

        /// <summary>
        /// Returns the remote size in bytes. A server reply of 550 (file unavailable) gives -1, and
        /// any other WebException gives -2.
        /// </summary>
        public static int FTPFileSize(string RemotefileURI, string FTPUser, string FTPPassword)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(RemotefileURI);
            request.Credentials = new NetworkCredential(FTPUser,FTPPassword);
            request.Method = WebRequestMethods.Ftp.GetFileSize;

            try
            {
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    // Convert.ToInt32 throws OverflowException for sizes above Int32.MaxValue, and
                    // only WebException is caught below, so that exception reaches the caller.
                    return Convert.ToInt32(response.ContentLength);
                }
            }
            catch (WebException webex)
            {
                // A WebException without an FTP response, such as a connection failure, falls
                // through to -2.
                if (webex.Response is FtpWebResponse && ((FtpWebResponse)webex.Response).StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    return (-1);
                }
            }
            return (-2);
        }
        /// <summary>
        /// Any WebException counts as absent, including a refused login or an unreachable server;
        /// other exceptions propagate.
        /// </summary>
        public static Boolean FTPFileExists(string RemoteFile, string FTPUser, string FTPPassword)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(RemoteFile);
            request.Credentials = new NetworkCredential(FTPUser, FTPPassword);
            request.Method = WebRequestMethods.Ftp.GetFileSize;

            try
            {
                request.GetResponse().Close();
            }
            catch (WebException)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the raw LIST text for URI, or "" on any failure. An existing empty directory
        /// also yields "", so an empty result alone does not mean the directory is missing. The
        /// error is shown only when Program.ZendatixMedewerker is true.
        /// </summary>
        public static string FTPDirectoryExists(string URI, string FTPGebruiker, string FTPWachtwoord)
        {
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(URI);
            // set up credentials
            ftpRequest.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
            ftpRequest.KeepAlive = false;
            ftpRequest.Method = "LIST";
            ftpRequest.UseBinary = true;
            ftpRequest.UsePassive = true;
            string Inhoud = "";
            try
            {
                using (WebResponse response = ftpRequest.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    Inhoud = sr.ReadToEnd();
                    return Inhoud;
                }
            }
            catch (Exception Fout)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show(Fout.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                }
                return "";
            }
        }
        /// <summary>
        /// A failed or empty listing gives an empty table, and any line that cannot be parsed makes
        /// the whole result null.
        /// </summary>
        public static DataTable FTPDirectoryListing(string URI, string FTPGebruiker, string FTPWachtwoord)
        {
            string Inhoud = FTPDirectoryExists(URI, FTPGebruiker, FTPWachtwoord);
            DataTable DtFTP = new DataTable();
            DtFTP.Columns.Add("BestandsNaam", typeof(string));
            DtFTP.Columns.Add("DatumTijd", typeof(string));
           

            string[] split = { "\r\n" };
            // Text ending in "\r\n" splits into a last empty element, which the loop bound
            // GetUpperBound(0) leaves out. An empty Inhoud splits into one element, so the loop
            // never runs.
            string[] Lijnen = Inhoud.Split(split, StringSplitOptions.None);
            for (int l = 0; l < Lijnen.GetUpperBound(0); l++ )
            {
                try
                {
                    // Expects Unix ls-style lines, and the limit of 9 keeps a name with spaces
                    // whole in the ninth field. A line with fewer than nine fields, such as a
                    // "total" line or a DOS-style listing, throws on Velden[8], and the catch
                    // returns null.
                    string[] Velden = Lijnen[l].Split(new char[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                    string Datum = Velden[8];
                    // In that format fields 5 to 7 hold month, day and time or year; they are
                    // joined with spaces into one string.
                    string Tijd = Velden[5] + " " + Velden[6] + " " + Velden[7];
                    DataRow dr = DtFTP.NewRow();
                    // The ninth field, the entry name, goes into BestandsNaam, and the joined
                    // fields go into DatumTijd.
                    dr["BestandsNaam"] = Datum;
                    dr["DatumTijd"] = Tijd;
                    DtFTP.Rows.Add(dr);
                }
                catch
                {
                    return null;
                }
            }
            return DtFTP;
        }

        /// <summary>
        /// Asks for a name list (NLST) of URI + "/", and any WebException means false. Unlike
        /// FTPDirectoryExists, this succeeds for an existing empty directory.
        /// </summary>
        private static bool FTPMapBestaat(string URI, string FTPGebruiker, string FTPWachtwoord)
        {
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(URI + "/");
            ftpRequest.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
            ftpRequest.KeepAlive = false;
            ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;
            try
            {
                using (ftpRequest.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when NewDirectory already exists or is created. It returns false only after
        /// a failed create, which is shown in a dialog with the URI.
        /// </summary>
        public static bool FTPCreateDirectory(string ServerName, string InitialDirectory, string NewDirectory, string FTPGebruiker, string FTPWachtwoord)
        {
            string URI = "ftp://" + ServerName + "/" + InitialDirectory + "/" + NewDirectory;
            if (InitialDirectory == "")
            {
                URI =  "ftp://" + ServerName + "/" + NewDirectory;
            }
            var Result = FTPDirectoryExists(URI, FTPGebruiker, FTPWachtwoord);
            // The LIST check misses empty directories because it returns "" for them, so
            // FTPMapBestaat is asked too. The || skips that second request when the listing
            // already has content.
            if(Result.Length > 0 || FTPMapBestaat(URI, FTPGebruiker, FTPWachtwoord)) {
                return true;
            }
            FtpWebRequest ftpRequest;
            ftpRequest = (FtpWebRequest)WebRequest.Create(URI);
            //set up credentials
            ftpRequest.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
            ftpRequest.KeepAlive = false;
            ftpRequest.Method = WebRequestMethods.Ftp.MakeDirectory;
            ftpRequest.UseBinary = true;
            try
            {
                // Only success matters here: the response is closed at once, and the stream taken
                // from it is not read.
                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                Stream input = response.GetResponseStream();
                response.Close();
                return true;
            }
            catch (Exception Fout)
            {
                ZendatixMessageBoxNew.Show(Fout.Message + "\r\nBetreft waarschijnlijk: " + URI, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
        }
    }
    
}
