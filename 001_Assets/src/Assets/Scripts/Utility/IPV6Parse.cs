using System;
using System.Net;

namespace Assets.Scripts.Utility
{
    /// <summary>
    /// Resolves a server's host name or address to the addresses the socket connects to, IPv6
    /// ones included.
    /// </summary>
    public class IPV6Parse
    {
        /// <summary>
        /// The addresses of host, or null when it does not resolve.
        /// </summary>
        public static IPAddress[] GetIPAddress(string host, string port)
        {
            try
            {
                IPAddress[] ips = Dns.GetHostAddresses(host);
                return ips.Length > 0 ? ips : null;
            }
            catch (Exception e)
            {
                LogManager.Debug.LogError("IPV6Parse " + host + ":" + port + " " + e.Message);
                return null;
            }
        }
    }
}
