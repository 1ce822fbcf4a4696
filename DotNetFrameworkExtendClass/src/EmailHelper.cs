using System.Configuration;
using System.Net;
using System.Net.Mail;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Sends mail through Netease's SMTP server.</summary>
    public class EmailHelper
    {
        // Netease's server, unless the calling program's appSettings name another with the keys
        // NeteaseSmtpHost and NeteaseSmtpPort.
        private static readonly string Host = ConfigurationManager.AppSettings["NeteaseSmtpHost"] ?? "smtp.163.com";

        private static readonly int Port = int.Parse(ConfigurationManager.AppSettings["NeteaseSmtpPort"] ?? "25");

        private EmailHelper()
        {
        }

        /// <summary>
        /// Sends one mail with the given priority through Netease's SMTP server, logging in with
        /// <paramref name="account"/> and <paramref name="password"/>. An invalid address throws
        /// FormatException before anything is sent.
        /// </summary>
        public void ForNetease(string from, string account, string password, string to, string subject, string body, MailPriority priority)
        {
            using (MailMessage message = new MailMessage(from, to, subject, body) { Priority = priority })
            using (SmtpClient client = new SmtpClient(Host, Port) { Credentials = new NetworkCredential(account, password) })
            {
                client.Send(message);
            }
        }
    }
}
