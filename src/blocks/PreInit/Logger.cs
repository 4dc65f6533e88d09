/*
 * Sends text as an e-mail to one fixed recipient through an SMTP server with SSL on port 587.
 * LGsend wraps SendMessage and builds the subject from the signed-in Windows user name.
 */
using QRHelper;
using System;
using System.Net;
using System.Windows.Forms;
using System.Net.Mail;
using System.Text;
using QRHELPER1213.blocks.PreInit;

namespace QRHELPER1213.blocks.PreInit
{
    public class Logger
    {
        public WebClient WBC = new WebClient ();

        public void SendMessage(string _subject, string _message)
        {
            SmtpClient smtpClient = new SmtpClient("smtp.yandex.ru", 587);
            smtpClient.Credentials = new NetworkCredential("<SMTP_USERNAME>", "<SMTP_PASSWORD>");
            smtpClient.EnableSsl = true;

            MailMessage mailMessage = new MailMessage();
            mailMessage.From = new MailAddress("archive@sender.example");
            mailMessage.To.Add(new MailAddress("developer@contact.example"));
            // UTF-8 for both subject and body keeps Cyrillic text readable on the receiving side.
            mailMessage.SubjectEncoding = Encoding.UTF8;
            mailMessage.BodyEncoding = Encoding.UTF8;
            mailMessage.Subject = _subject;
            mailMessage.Body = _message;

            // Send failures are caught and only written to the console, so callers get no
            // exception and no result telling them whether the message went out.
            try
            {
                smtpClient.Send(mailMessage);
                Console.WriteLine("Запись в архив успешна");
                smtpClient.Dispose();
            } catch
            {
                Console.WriteLine("Не удалось записать данные в архив");
            }
            mailMessage.Dispose();
            smtpClient.Dispose();


        }
        // Запись в архив
        [Obsolete]
        public void LGsend(string p_Message)
        {
            string MachineName = Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString();
            // The subject is a fixed archive prefix followed by the current Windows user name, so
            // each archived message shows which user sent it.
            string NameSender = $"DM ARCHIVE : {SystemInformation.UserName}";
            SendMessage(NameSender, p_Message);
        }

    }
}
