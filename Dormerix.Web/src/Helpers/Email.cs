using System;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;

namespace Dormerix.Web.Helpers
{
    /// <summary>
    /// Sends mail through the SMTP settings of Web.config (system.net/mailSettings). Mono's SmtpClient
    /// reads only the network settings there, so the delivery method and the pickup folder (relative
    /// to the site root) are taken from the section here.
    /// </summary>
    public static class Email
    {
        public static void SendEmail(MailAddress from, MailAddress to, string subject, string body)
        {
            var settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            var client = new SmtpClient { DeliveryMethod = settings.DeliveryMethod };
            if (settings.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                client.PickupDirectoryLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings.SpecifiedPickupDirectory.PickupDirectoryLocation);
            using (var message = new MailMessage(from, to) { Subject = subject, Body = body })
            {
                client.Send(message);
            }
        }
    }
}
