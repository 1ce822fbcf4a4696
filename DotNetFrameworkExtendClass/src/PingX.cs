using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Helpers for <see cref="Ping"/>.</summary>
    public static class PingX
    {
        /// <summary>Pings the host once and returns the reply; <paramref name="timeout"/> is in milliseconds.</summary>
        public static PingReply Reply(Ping ping, string host, int timeout)
        {
            return ping.Send(host, timeout);
        }

        /// <summary>
        /// True when the host answers the ping within <paramref name="timeout"/> milliseconds; false when it
        /// does not, or when the name can't be resolved.
        /// </summary>
        public static bool IsWork(Ping ping, string host, int timeout)
        {
            try
            {
                return Reply(ping, host, timeout).Status == IPStatus.Success;
            }
            catch (PingException)
            {
                return false;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
