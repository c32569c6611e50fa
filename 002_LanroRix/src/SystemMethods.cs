using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Management;
using Microsoft.Win32;


namespace LanroRix
{
    public class SystemMethods
    {
        /// <summary>
        /// returns cpu_ID
        /// </summary>
        /// <returns></returns>
        public static string GetCpuID()
        {
            var id = string.Empty;
            try
            {               
                // With several processors the loop keeps the last ID. A null ProcessorID throws
                // and returns empty, and SerialNumberV1 then falls back to its generated ID.
                ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select ProcessorID From Win32_processor");
                ManagementObjectCollection mbsList = mbs.Get();
                foreach (ManagementObject mo in mbsList)
                {
                    id = mo["ProcessorID"].ToString();
                }
                Console.WriteLine("CPUID:"+id);
                return id;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }



        /// <summary>
        /// Returns the local date as yyyyMMdd from an NTP server. There is no try/catch here, so
        /// DNS errors and socket errors, including the 3000 ms receive timeout, reach the caller.
        /// </summary>
        public static string GetNetworkTime()
        {
            //default Windows time server
            const string ntpServer = "time.windows.com";

            // NTP message size - 16 bytes of the digest (RFC 2030)
            var ntpData = new byte[48];

            //Setting the Leap Indicator, Version Number and Mode values
            ntpData[0] = 0x1B; //LI = 0 (no warning), VN = 3 (IPv4 only), Mode = 3 (Client Mode)

            var addresses = Dns.GetHostEntry(ntpServer).AddressList;
            // The socket is IPv4, so the first resolved address must be IPv4 for Connect to
            // succeed.
            var ipEndPoint = new IPEndPoint(addresses[0], 123);
            //NTP uses UDP
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            socket.Connect(ipEndPoint);


            //Stops code hang if NTP is blocked
            socket.ReceiveTimeout = 3000;

            socket.Send(ntpData);
            socket.Receive(ntpData);
            socket.Close();

            //Offset to get to the "Transmit Timestamp" field (time at which the reply 
            //departed the server for the client, in 64-bit timestamp format."
            const byte serverReplyTime = 40;

            //Get the seconds part
            ulong intPart = BitConverter.ToUInt32(ntpData, serverReplyTime);

            //Get the seconds fraction
            ulong fractPart = BitConverter.ToUInt32(ntpData, serverReplyTime + 4);

            //Convert From big-endian to little-endian
            var intpart1 = (ulong)SwapEndianness(intPart);
            fractPart = (uint)SwapEndianness(fractPart);

            // Seconds become milliseconds, and the 32-bit fraction is scaled to milliseconds, so a
            // fraction of 0x80000000 adds 500 ms.
            var milliseconds = intpart1 * 1000 + (fractPart * 1000) / 0x100000000L;

            //**UTC** time
            var networkDateTime = (new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((long)milliseconds);

            // Converting to local time before formatting can give a different date from the UTC
            // date near midnight.
            var localTime = networkDateTime.ToLocalTime().ToString("yyyyMMdd");
            return localTime;
        }

        /// <summary>
        /// Reverses the byte order of the low 32 bits, so 0x12345678 becomes 0x78563412.
        /// </summary>
        static uint SwapEndianness(ulong x)
        {
            return (uint)(((x & 0x000000ff) << 24) +
                           ((x & 0x0000ff00) << 8) +
                           ((x & 0x00ff0000) >> 8) +
                           ((x & 0xff000000) >> 24));
        }

        /// <summary>
        /// Tries the daytime servers (TCP port 13) in random order and returns the first usable
        /// reply. Returns empty if every host fails. Take(5) covers all five hosts.
        /// </summary>
        static public string GetFastestNISTDate()
        {
            string result = string.Empty;

            string[] NISThosts = new string[] { "os.ntp.carnet.hr",  "ri.ntp.carnet.hr" , 
                "st.ntp.carnet.hr", "zg1.ntp.carnet.hr", "zg2.ntp.carnet.hr" };
            var r = new Random();
            foreach (var host in NISThosts.OrderBy(s => r.NextDouble()).Take(5))
            {
                try
                {
                    string data = "";

                    // Open connection to the HOST on PORT 13
                    using (System.IO.StreamReader reader =
                                   new System.IO.StreamReader(new TcpClient(host, 13).GetStream()))
                        data = reader.ReadToEnd();

                    if (!string.IsNullOrEmpty(data))
                    {
                        String[] tokens = data.Split(' ');

                        // In the daytime reply, token 1 is YY-MM-DD, token 2 is HH:MM:SS, and
                        // token 5 is the health flag, where "0" means healthy.
                        if (tokens.Length >= 6 && tokens[5] == "0")
                        {
                            String[] dmy = tokens[1].Split('-');
                            String[] hms = tokens[2].Split(':');

                            // The two-digit year is taken as 20YY. The DateTime has Unspecified
                            // kind, which ToLocalTime treats as UTC.
                            DateTime Nistres = new DateTime(
                                        Convert.ToInt32(dmy[0]) + 2000, Convert.ToInt32(dmy[1]), Convert.ToInt32(dmy[2]),
                                        Convert.ToInt32(hms[0]), Convert.ToInt32(hms[1]), Convert.ToInt32(hms[2]));
                            // This result is formatted day before month (yyyyddMM), unlike
                            // GetNetworkTime, which uses yyyyMMdd.
                            result = Nistres.ToLocalTime().ToString("yyyyddMM");
                            return result;
                        }
                    }
                }
                catch
                {
                    // try the next host
                }
            }
            return result;
        }


    }
}
