/*
 * Uploads, lists, deletes and downloads files over FTP with explicit TLS, using FtpWebRequest with
 * a client certificate loaded from a password-protected certificate file. Each method builds its
 * own request from the server, directory and file name, sets the credentials, certificate, binary
 * and passive mode, enables SSL, and then runs the request synchronously. Server certificates are
 * checked by ValidateCertificate, which upload and listing install as the process-wide
 * ServicePointManager callback. Success is reported as true, and failures come out as exceptions
 * from the network or file calls.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Data;


namespace RenteNix
{
    /// <summary>
    /// Stateless helpers; the only shared state is the static ServicePointManager validation
    /// callback, which affects every later request in the process.
    /// </summary>
    public static class FTPSecure
    {

        // 25 nov 2021  Ik heb geprobeerd deze om te vormen naar async methods maar dat lukte niet

        public static bool FTPsUpload(string RemoteFile, string LocalFile, string ServerName, string InitialDirectory, string FTPGebruiker, string FTPWachtwoord, string CertificateFile, string CertificateWachtwoord)
        {

            FtpWebRequest reqFTP;

            //Create the FTP Request:
            reqFTP = (FtpWebRequest)WebRequest.Create("ftp://" + ServerName + "/" + InitialDirectory + "/" + RemoteFile);

            reqFTP.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
            // KeepAlive false closes the control connection once the request finishes, so each
            // call logs in afresh.
            reqFTP.KeepAlive = false;
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;

            //'NETWORK LEVEL SECURITY

            X509Certificate cert = new X509Certificate2(CertificateFile, CertificateWachtwoord, X509KeyStorageFlags.MachineKeySet);

            // MachineKeySet stores the private key in the machine key store rather than the user
            // profile.
            reqFTP.ClientCertificates.Add(cert);
            reqFTP.UseBinary = true;
            // In passive mode the client opens the data connection, which usually passes
            // client-side firewalls.
            reqFTP.UsePassive = true;



            //'NETWORK LEVEL SECURITY

            FileStream fs = default(FileStream);
            // The whole local file is loaded into one buffer sized by its length before the
            // connection is opened.
            fs = File.OpenRead(LocalFile);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, buffer.Length);
            fs.Close();

            //Create the Certificate Validation callback:
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateCertificate);

            //Enabled the SSL property of FtpWebRequest ONLY AFTER SUCCESSFUL AUTHENTICATION:
            reqFTP.EnableSsl = true;

            // The upload starts when the request stream is obtained, so connection and login
            // errors are thrown here.
            using (Stream strm = reqFTP.GetRequestStream())
            {
                strm.Write(buffer, 0, buffer.Length);
                strm.Close();
            }


            // Only an exception reports failure; reaching this line always returns true.
            return true;
        }

        /// <summary>
        /// Returns one row per line of a Unix-style LIST reply, holding the file name and the
        /// month, day and time or year fields as one string.
        /// </summary>
        public static DataTable FTPDirectoryListing(string RemoteServer, string InitialDirectory, string FTPGebruiker, string FTPWachtwoord, string CertificaatBestand, string CertificaatWachtwoord)
        {
            //Create the FTP Request:
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create("ftp://" + RemoteServer + "/" + InitialDirectory + "/");
            reqFTP.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
            reqFTP.KeepAlive = false;
            reqFTP.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

            X509Certificate cert = new X509Certificate2(CertificaatBestand, CertificaatWachtwoord, X509KeyStorageFlags.MachineKeySet);

            reqFTP.ClientCertificates.Add(cert);
            reqFTP.UseBinary = true;
            reqFTP.UsePassive = true;

            //Create the Certificate Validation callback:
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateCertificate);

            //Enabled the SSL property of FtpWebRequest ONLY AFTER SUCCESSFUL AUTHENTICATION:
            reqFTP.EnableSsl = true;

            //Execute the request and get the response:
            FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
            // Reads the whole listing into memory as text before any parsing.
            StreamReader responseStream = new StreamReader(response.GetResponseStream());
            //---> Here is the line that reads the list of files.  ReadToEnd will contain directory list:
            string directories = responseStream.ReadToEnd();
            responseStream.Close();
            response.Close();
            DataTable dt = new DataTable();
            dt.Columns.Add("BestandsNaam", typeof(string));
            dt.Columns.Add("DatumTijd", typeof(string));

            // The split keeps empty entries, so a reply ending in "\r\n" produces a final empty
            // element that the loop bound skips, since it stops before GetUpperBound(0).
            string[] tmpDir = directories.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int i = 0; i < tmpDir.GetUpperBound(0); i++)
            {
                // At most nine fields, so the last one keeps any spaces: "-rw-r--r-- 1 u g 1234
                // Nov 25 10:30 my file.txt" gives [5]="Nov", [6]="25", [7]="10:30", [8]="my
                // file.txt"; a line with fewer than nine fields throws IndexOutOfRangeException.
                string[] velden = tmpDir[i].Split(new char[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                string bestand = velden[8];
                string datumTijd = velden[5] + " " + velden[6] + " " + velden[7];

                DataRow dr = dt.NewRow();
                dr["BestandsNaam"] = bestand;
                dr["DatumTijd"] = datumTijd;

                dt.Rows.Add(dr);

            }
            return dt;

        }


        //*******************************************

        public static bool FTPDelete201006(string RemoteFile, string ServerName, string InitialDirectory, string FTPGebruiker, string FTPWachtwoord, string CertificaatLocatie, string CertificaatWachtwoord)
        {
            // If the user answers No, nothing is deleted, but the method still returns true.
            if (ZendatixMessageBoxNew.Show("Deze functie nog te programmerennu alleen voor testdoeleinden, toch doorgaan ?", "Doorgaan", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //Create the FTP Request:
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create("ftp://" + ServerName + "/" + InitialDirectory + "/" + RemoteFile);

                reqFTP.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;

                //'NETWORK LEVEL SECURITY

                X509Certificate cert = new X509Certificate2(CertificaatLocatie, CertificaatWachtwoord, X509KeyStorageFlags.MachineKeySet);

                reqFTP.ClientCertificates.Add(cert);
                reqFTP.UseBinary = true;
                reqFTP.UsePassive = true;



                //'NETWORK LEVEL SECURITY


                //Enabled the SSL property of FtpWebRequest ONLY AFTER SUCCESSFUL AUTHENTICATION:
                reqFTP.EnableSsl = true;

                // The delete runs on GetResponse; this method does not install the validation
                // callback, so it relies on one already set in the process.
                reqFTP.GetResponse().Close();
            }

            return true;
        }


        public static bool FTPDownload201006(string RemoteFile, string LocalFile, string ServerName, string InitialDirectory, string FTPGebruiker, string FTPWachtwoord, string CertificaatLocatie, string CertificaatWachtwoord)
        {

            //Create the FTP Request:
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create("ftp://" + ServerName + "/" + InitialDirectory + "/" + RemoteFile);

            reqFTP.Credentials = new NetworkCredential(FTPGebruiker, FTPWachtwoord);
            reqFTP.KeepAlive = false;
            reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;

            //'NETWORK LEVEL SECURITY

            X509Certificate cert = new X509Certificate2(CertificaatLocatie, CertificaatWachtwoord, X509KeyStorageFlags.MachineKeySet);

            reqFTP.ClientCertificates.Add(cert);
            reqFTP.UseBinary = true;
            reqFTP.UsePassive = true;
            //'NETWORK LEVEL SECURITY

            //Enabled the SSL property of FtpWebRequest ONLY AFTER SUCCESSFUL AUTHENTICATION:
            reqFTP.EnableSsl = true;

            // FileMode.Create overwrites an existing local file; the nested using blocks close the
            // response, FTP stream and file even when a read throws.
            using (WebResponse response = reqFTP.GetResponse())
            using (Stream ftpStream = response.GetResponseStream())
            using (FileStream outputStream = new FileStream(LocalFile, FileMode.Create))
            {
                int bufferSize = 2047;
                int readCount = 0;
                byte[] buffer = new byte[bufferSize];
                do
                {
                    // Read returns 0 only at end of stream; the Write of zero bytes in that last
                    // pass writes nothing.
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                    outputStream.Write(buffer, 0, readCount);
                } while (!(readCount == 0));

                outputStream.Close();
                ftpStream.Close();
                response.Close();
            }
            return true;
        }

        // this function is called by by the FTP callback method
        private static bool ValidateCertificate(System.Object Sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            // Accepts the server certificate only when the TLS layer reported no name, chain or
            // availability errors.
            return errors == SslPolicyErrors.None;
        }

    }
}
