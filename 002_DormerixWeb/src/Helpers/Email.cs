using System.Net.Mail;

namespace Dormerix.Web.Helpers
{
    /// <summary>
    /// Sends mail through the SMTP settings of Web.config (system.net/mailSettings).
    /// </summary>
    public static class Email
    {
        public static void SendEmail(MailAddress from, MailAddress to, string subject, string body)
        {
            using (var message = new MailMessage(from, to) { Subject = subject, Body = body })
            {
                new SmtpClient().Send(message);
            }
        }
    }
}
