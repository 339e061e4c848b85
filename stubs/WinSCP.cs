// Stand-in for the WinSCP .NET assembly (not served by any registry): Session hands SFTP work on to
// SSH.NET's SftpClient. Only single files are transferred (no wildcards); a remote/local path ending
// in a slash is taken as a directory. TransferMode has no effect (SFTP is always binary).
// The host key must match SshHostKeyFingerprint (SHA-256 base64 or MD5 hex form, found anywhere
// in the string); an empty fingerprint accepts any host key.
using System;
using System.IO;
using Renci.SshNet;

namespace WinSCP
{
    public enum Protocol { Sftp }

    public enum TransferMode { Binary }

    public class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string SshHostKeyFingerprint { get; set; }
    }

    public class TransferOptions
    {
        public TransferMode TransferMode { get; set; }
    }

    public class TransferOperationResult
    {
        internal Exception Fout;

        /// <summary>Gooit de fout van de overdracht opnieuw op, als die er was.</summary>
        public void Check()
        {
            if (Fout != null)
                throw Fout;
        }
    }

    public class Session
    {
        private SftpClient client;

        public bool Opened => client != null && client.IsConnected;

        public void Open(SessionOptions opties)
        {
            if (Opened)
                throw new InvalidOperationException("Session is already opened");
            SftpClient nieuw = new SftpClient(opties.HostName, opties.PortNumber > 0 ? opties.PortNumber : 22, opties.UserName, opties.Password);
            string vingerafdruk = opties.SshHostKeyFingerprint ?? "";
            nieuw.HostKeyReceived += (s, e) =>
                e.CanTrust = vingerafdruk.Trim() == ""
                    || vingerafdruk.Contains(e.FingerPrintSHA256)
                    || vingerafdruk.IndexOf(e.FingerPrintMD5, StringComparison.OrdinalIgnoreCase) >= 0;
            nieuw.Connect();
            client = nieuw;
        }

        public bool FileExists(string pad) => client.Exists(pad);

        public void CreateDirectory(string pad) => client.CreateDirectory(pad);

        public void MoveFile(string bron, string doel) => client.RenameFile(bron, doel);

        public TransferOperationResult PutFiles(string lokaal, string remote, bool verwijder, TransferOptions opties)
        {
            TransferOperationResult resultaat = new TransferOperationResult();
            try
            {
                if (remote.EndsWith("/"))
                    remote += Path.GetFileName(lokaal);
                using (FileStream bestand = File.OpenRead(lokaal))
                    client.UploadFile(bestand, remote, true);
                if (verwijder)
                    File.Delete(lokaal);
            }
            catch (Exception ex)
            {
                resultaat.Fout = ex;
            }
            return resultaat;
        }

        public TransferOperationResult GetFiles(string remote, string lokaal, bool verwijder, TransferOptions opties)
        {
            TransferOperationResult resultaat = new TransferOperationResult();
            try
            {
                if (lokaal.EndsWith("\\") || lokaal.EndsWith("/"))
                    lokaal = Path.Combine(lokaal, remote.Substring(remote.LastIndexOf('/') + 1));
                using (FileStream bestand = File.Create(lokaal))
                    client.DownloadFile(remote, bestand);
                if (verwijder)
                    client.DeleteFile(remote);
            }
            catch (Exception ex)
            {
                resultaat.Fout = ex;
            }
            return resultaat;
        }

        public void Close()
        {
            if (client == null)
                return;
            client.Dispose();
            client = null;
        }
    }
}
