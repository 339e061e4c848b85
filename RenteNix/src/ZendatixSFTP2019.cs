/*
 * Wraps one shared WinSCP SFTP session for directory checks, renames, uploads and downloads. Each
 * method except sFTPClose opens the static session on first use, with options rebuilt from the
 * application settings. The session stays open between calls. Failures in the rename and transfer
 * calls become a false return, and their error is shown only when Program.ZendatixMedewerker is
 * true.
 */
using System;
using System.Configuration;
using WinSCP;

namespace RenteNix
{
    public static class ZendatixSFTP2019
    {

        /// <summary>
        /// Shared by all methods; only sFTPUpload replaces it, and only after a failed open.
        /// </summary>
        private static WinSCP.Session session = new WinSCP.Session();

        private static WinSCP.SessionOptions WinSPSessionOptions()
        {

            // Built anew at each open. SftpPort falls back to 622 when the setting is absent, and
            // a non-numeric value makes Convert.ToInt32 throw.
            return new WinSCP.SessionOptions
            {
                Protocol = WinSCP.Protocol.Sftp,
                HostName = ConfigurationManager.AppSettings["SftpServer"],
                UserName = ConfigurationManager.AppSettings["SftpUser"],
                Password = ConfigurationManager.AppSettings["SftpPassword"],
                PortNumber = Convert.ToInt32(ConfigurationManager.AppSettings["SftpPort"] ?? "622"),

                SshHostKeyFingerprint = ConfigurationManager.AppSettings["SftpHostKey"]
            };

        }


        /// <summary>
        /// Uses FileExists on the directory path. When the directory is missing, the first call
        /// tries CreateDirectory and then checks again with FirstTry false. That second call
        /// returns false instead of creating again, so at most one create is attempted.
        /// </summary>
        public static bool CheckDirectoryExists(string RemoteDirectoryName, bool FirstTry = true)
        {
            if (!session.Opened) { session.Open(WinSPSessionOptions()); }
            if (session.FileExists(RemoteDirectoryName))
            {
                return true;
            }
            else
            {
                if (FirstTry == true)
                {
                    try
                    {
                        session.CreateDirectory(RemoteDirectoryName);
                    }
                    catch (Exception ex)
                    {
                        ZendatixMessageBoxNew.Show("Foutmelding aanmaken directory " + RemoteDirectoryName + "\r\n" + ex.Message,
                        "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, false, "", "formulier");
                        return false;
                    }
                    return CheckDirectoryExists(RemoteDirectoryName, false);
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool sFTPRename(string PathFileOld, string PathFileNew)
        {

            // A failure to open here is not caught and reaches the caller; only a failed move is
            // turned into false.
            if (!session.Opened) { session.Open(WinSPSessionOptions()); }
            try
            {
                session.MoveFile(PathFileOld, PathFileNew);
            }
            catch (Exception ex)
            {
                if (Program.ZendatixMedewerker == true)
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy " + ex.Message,
                    "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");

                }

                return false;
            }
            return true;

        }


        public static void sFTPClose()
        {
            try
            {
                // Any error from closing is swallowed.
                session.Close();

            }
            catch { }

        }


        public static bool sFTPUpload(string LocalFile, string RemoteFile)
        {

            // If opening fails, a fresh Session replaces the shared one and is opened once more; a
            // second failure reaches the caller.
            try
            {
                if (!session.Opened) { session.Open(WinSPSessionOptions()); }
            }
            catch
            {
                session = new Session();
                session.Open(WinSPSessionOptions());
            }
            try
            {
                TransferOptions transferOptions = new TransferOptions();

                transferOptions.TransferMode = TransferMode.Binary;

                // remove is false, so the local file is kept. Check throws when any transfer
                // failed, and the catch turns that into false.
                TransferOperationResult transferResult = session.PutFiles(LocalFile, RemoteFile, false, transferOptions);
                transferResult.Check();

                return true;
            }
            catch (Exception e)
            {

                if (Program.ZendatixMedewerker == true)
                {
                    ZendatixMessageBoxNew.Show(e.Message,
                    "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                }
                return false;
            }

        }

        public static bool sFTPDownload(string LocalFile, string RemoteFile)
        {

            // As in sFTPRename, a failure to open is not caught here.
            if (!session.Opened) { session.Open(WinSPSessionOptions()); }
            try
            {
                TransferOptions transferOptions = new TransferOptions();

                transferOptions.TransferMode = TransferMode.Binary;

                // Copies the remote file to the local path in binary mode. Check turns a failed
                // transfer into an exception, which the catch turns into false.
                TransferOperationResult transferResult = session.GetFiles(RemoteFile, LocalFile, false, transferOptions);
                transferResult.Check();

                return true;
            }
            catch (Exception e)
            {

                if (Program.ZendatixMedewerker == true)
                {
                    ZendatixMessageBoxNew.Show(e.Message,
                    "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                }
                return false;
            }

        }


    }
}
