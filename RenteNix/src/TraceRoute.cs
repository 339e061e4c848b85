/*
 * Runs a traceroute by sending pings with a TTL that rises by one per hop, turns each hop's
 * address and time into text, shows that text with a message box, asks for a note and inserts the
 * result into a database table. TraceRouteResult calls Traceroute2, which resets and fills the
 * static TotalMS; the insert then reads that total, so the two calls belong together in that
 * order. GetTraceRoute is a separate recursive path that returns only the hop addresses.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Diagnostics;


namespace RenteNix
{
#pragma warning disable CS1570 // XML comment has badly formed XML
    public class TraceRoute
#pragma warning restore CS1570 // XML comment has badly formed XML
    {

        private const string Data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
        /// <summary>
        /// Shared by every caller. Traceroute2 sets it to zero and then adds each hop's elapsed
        /// milliseconds.
        /// </summary>
        public static int TotalMS = 0;
    

        /// <summary>
        /// If the trace throws a SocketException, its message is shown and nothing is saved. An
        /// empty note ends the method without saving when Program.ZendatixMedewerker is true;
        /// otherwise the text "no note" is stored.
        /// </summary>
        public static async void TraceRouteResult(string WebSiteOfIP)
        {
            string TResult;
            try
            {
                TResult = TraceRoute.Traceroute2(WebSiteOfIP);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                ZendatixMessageBoxNew.Show(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                return;
            }
            ZendatixMessageBoxNew.Show(TResult,"",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
            string TNote = InputBox.Show(Program.pubTaalCode == "NL" ? "Notitie bij deze trace?" : "Note for this trace?", "", "").Text;
            if (TNote.ToString() == "")
            {
                if (Program.ZendatixMedewerker)
                {
                    return;
                }
                else
                {
                    TNote = "no note";
                }
            }
            // Single-quoted values go through SqlTekst. The note sits in double quotes, so its
            // backslashes are doubled and its double quotes become single quotes. TotalMS must
            // still hold the total from the Traceroute2 call above.
            await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "TraceRouteResults (TraceRouteComputer, TraceRouteUser, TraceRouteIP, TraceRouteResult, TraceRouteTotal, TraceRouteDate, TraceRouteNote ) values ('" + SqlTekst(System.Environment.MachineName) + "', '" + SqlTekst(Program.Gebruiker) + "', '" + SqlTekst(Program.pubPublicIP) + "','" + SqlTekst(TResult) + "', " + TotalMS.ToString() + ", " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", \"" + TNote.Replace("\\", "\\\\").Replace("\"", "'") + "\");", "", true, true,"Aanroepende functie niet ingesteld");
        }

        /// <summary>
        /// Doubles backslashes and single quotes, so O'Br\x becomes O''Br\\x. Null input gives
        /// null.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde == null ? null : waarde.Replace("\\", "\\\\").Replace("'", "''");
        }

        public static string Traceroute2(string ipAddressOrHostName)
        {
            IPAddress ipAddress;
            // Text that is not an IP address is resolved through DNS, and the first address
            // returned is used. A failed lookup throws the SocketException that TraceRouteResult
            // catches.
            if (!IPAddress.TryParse(ipAddressOrHostName, out ipAddress))
            {
                ipAddress = Dns.GetHostEntry(ipAddressOrHostName).AddressList[0];
            }

            StringBuilder wResult = new StringBuilder();

            //  Ping status codes http://msdn.microsoft.com/en-us/library/windows/desktop/aa366050(v=vs.85).aspx
            using (Ping pingSender = new Ping())
            {
                PingOptions pingOptions = new PingOptions();

                // Use the default Ttl value which is 128,
                // but change the fragmentation behavior.
                pingOptions.DontFragment = true;

                // Create a buffer of 32 bytes of data to be transmitted.
                byte[] buffer = new byte[32];

                Stopwatch pingReplyTime = new Stopwatch();
                // Hop i is probed with TTL i, because the TTL starts at 1 and grows after every
                // reply that is not Success.
                pingOptions.Ttl = 1;

                int maxHops = 30;
                TotalMS = 0;

                wResult.AppendLine(string.Format("Tracing route to {0} over a maximum of {1} hops:\r\n", ipAddress, maxHops));
                wResult.AppendLine();

                // Runs at most 30 times, and a Success reply stops it early. Each hop's stopwatch
                // time includes waiting up to the 5000 ms timeout, so hops of 3, 10 and 12 ms give
                // TotalMS 25.
                for (int i = 1; i < maxHops + 1; i++)
                {
                    pingReplyTime.Reset();
                    pingReplyTime.Start();

                    PingReply pingReply = pingSender.Send(ipAddress, 5000, buffer, pingOptions);
                    pingReplyTime.Stop();

                    wResult.AppendLine(string.Format("{0}\t{1} ms\t{2}", i, pingReplyTime.ElapsedMilliseconds, pingReply.Address));
                    TotalMS = TotalMS + (int)pingReplyTime.ElapsedMilliseconds;
                    if (pingReply.Status == IPStatus.Success)
                    {
                        wResult.AppendLine();
                        wResult.AppendLine(string.Format("\r\nTrace complete, Total time {0}ms", TotalMS));
                        break;
                    }
                    else
                    {
                        pingOptions.Ttl++;
                    }

                }

            }

            return wResult.ToString();
        }



        public static IEnumerable<IPAddress> GetTraceRoute(string hostNameOrAddress)
        {
            // Starts the recursion at TTL 1.
            return GetTraceRoute(hostNameOrAddress, 1);
        }

        /// <summary>
        /// Sends one ping with the given TTL and DontFragment set, using a timeout of 10000 * 10 =
        /// 100000 ms. On Success the list holds just that address. On TtlExpired the router's
        /// address is added and the hops from ttl + 1 follow. Any other status ends the list, and
        /// nothing here limits the hop count.
        /// </summary>
        private static IEnumerable<IPAddress> GetTraceRoute(
            string hostNameOrAddress, int ttl)
        {
            Ping pinger = new Ping();
            PingOptions pingerOptions = new PingOptions(ttl, true);
            int timeout = 10000;
            // The ASCII bytes of Data make a 32-byte payload.
            byte[] buffer = Encoding.ASCII.GetBytes(Data);
            PingReply reply = null;
            using (pinger)
            {
                reply = pinger.Send(hostNameOrAddress, timeout * 10, buffer, pingerOptions);
            }

            List<IPAddress> result = new List<IPAddress>();

            if (reply.Status == IPStatus.Success)
            {
                result.Add(reply.Address);
            }
            else if (reply.Status == IPStatus.TtlExpired)
            {
                result.Add(reply.Address);
                IEnumerable<IPAddress> tempResult = null;
                tempResult = GetTraceRoute(hostNameOrAddress, ttl + 1);
                result.AddRange(tempResult);
            }

            return result;
        }
    }
}
