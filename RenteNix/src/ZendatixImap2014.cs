/* IMAP protocol :
 * this I use here is not a real IMAP client, only just for checking email incommings
 * */

using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;
using System.Text;
using System.Windows.Forms;
namespace RenteNix
{
    /// <summary>
    /// Reads a mailbox over IMAP on an SSL connection and echoes each server reply in a dialog and
    /// into emailresponse.txt in the current directory. All state lives in static fields shared by
    /// OphalenIMAP and receiveResponse, so receiveResponse works only while OphalenIMAP has sw,
    /// tcpc and sslStream open.
    /// </summary>
    public class ZendatixImap2014
    {
        static StreamWriter sw = null;
        static TcpClient tcpc = null;
        static SslStream sslStream = null;
        static int bytes = -1;
        static StringBuilder sb = new StringBuilder();
        static string path;
        static byte[] buffer;
        static byte[] dummy;
        /// <summary>
        /// This and AccepteerCertificaat each replace the process-wide ServicePointManager callback
        /// used by WebRequest connections, not the SslStream below, which gets its own callback.
        /// Both accept a certificate only when there are no policy errors.
        /// </summary>
        public static void IgnoreBadCertificates()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(AcceptAllCertifications);
        }
        public static void AccepteerCertificaat()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback =
                delegate(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                };
        }
        /// <summary>
        /// Returns true only when sslPolicyErrors is None.
        /// </summary>
        private static bool AcceptAllCertifications(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        public static void OphalenIMAP(string MailServer, int MailPort, string UserName, string Password)
        {
            try
            {
                // An existing response file is deleted and recreated, so each run keeps only its
                // own replies.
                path = Environment.CurrentDirectory + "\\emailresponse.txt";
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                sw = new System.IO.StreamWriter(System.IO.File.Create(path));

                tcpc = new System.Net.Sockets.TcpClient(MailServer, MailPort);
                using (sslStream = new SslStream(tcpc.GetStream(), false, new RemoteCertificateValidationCallback(AcceptAllCertifications), null))
                {
                    ZendatixImap2014.IgnoreBadCertificates();
                    ZendatixImap2014.AccepteerCertificaat();
                    
                    X509CertificateCollection colect = new X509CertificateCollection();
                    // SslProtocols.None lets the operating system pick the protocol version, and
                    // true turns on certificate revocation checking; the empty collection means no
                    // client certificate is sent.
                    sslStream.AuthenticateAsClient(MailServer, colect, SslProtocols.None, true);
                    // An empty command only reads, which picks up the greeting the server sends on
                    // connect.
                    receiveResponse("");
                    // Backslashes are escaped before quotes, so the backslash added for a quote is
                    // not doubled: a"b is sent as "a\"b".
                    receiveResponse("1 LOGIN \"" + UserName.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\" \"" + Password.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"\r\n");
                    receiveResponse("2 LIST \"\" \"*\"" + "\r\n");
                    receiveResponse("3 SELECT INBOX" + "\r\n");
                    receiveResponse("4 STATUS INBOX (MESSAGES)" + "\r\n");
                    // Only message 1 is fetched, header first and then body.
                    receiveResponse("$ FETCH " + 1.ToString() + " body[header]" + "\r\n");
                    receiveResponse("$ FETCH " + 1.ToString() + " body[text]" + "\r\n");
                    receiveResponse("$ LOGOUT" + "\r\n");
                }
            }
            catch (Exception Fout)
            {
                ZendatixMessageBoxNew.Show("Foutmelding: " + Fout.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
            }
            finally
            {
                // Runs whether or not a step failed. The static fields still hold the closed
                // objects afterwards.
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }
                if (sslStream != null)
                {
                    sslStream.Close();
                    sslStream.Dispose();
                }
                if (tcpc != null)
                {
                    tcpc.Close();
                }
            }
        }
        /// <summary>
        /// Sends command when it is not empty, then takes whatever one Read of at most 2048 bytes
        /// returns as the reply. The reply is shown, written to the file, and the StringBuilder is
        /// then replaced so the next reply starts empty.
        /// </summary>
        private static void receiveResponse(string command)
        {
            try
            {
                if (command != "")
                {
                    if (tcpc.Connected)
                    {
                        dummy = Encoding.ASCII.GetBytes(command);
                        sslStream.Write(dummy, 0, dummy.Length);
                    }
                    else
                    {
                        throw new ApplicationException("TCP CONNECTION DISCONNECTED");
                    }
                }
                sslStream.Flush();
                buffer = new byte[2048];
                bytes = sslStream.Read(buffer, 0, 2048);
                sb.Append(Encoding.ASCII.GetString(buffer, 0, bytes));
                ZendatixMessageBoxNew.Show(sb.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                sw.WriteLine(sb.ToString());
                sb = new StringBuilder();
            }
            catch (Exception ex)
            {
                // Only the message is kept, and OphalenIMAP's catch shows it before its finally
                // closes the file, stream and socket.
                throw new ApplicationException(ex.Message);
            }
        }
    }
}
