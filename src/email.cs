/*
 * Sends a plain-text email over SMTP, using the server, port, sender, login and SSL flag stored in
 * application settings, with at most one file attached. The three-argument overload passes an
 * empty attachment path. Errors are shown in a message box instead of being thrown, and the
 * message is disposed afterwards.
 */
using System;

namespace CaldaLio
{
    class email
    {
        public email()
	{ 
	
	}

        public void sendEmail(string to, string subject, string body)
        {
            sendEmail(to, subject, body, "");
        }

        public void sendEmail(string to,string subject, string body, string attachment)
	{
		 // Declared outside the try so the finally block can dispose it even when a later step
		 // throws.
		 System.Net.Mail.MailMessage mail = null;
		 try
            {
                mail = new System.Net.Mail.MailMessage();
                mail.To.Add(to);
                mail.From = new System.Net.Mail.MailAddress(Properties.Settings.Default.dataAlertEmailFrom);
                mail.Subject = subject;
                mail.Body = body;

                // An empty path means no attachment.
                if (attachment != "")
                    mail.Attachments.Add(new System.Net.Mail.Attachment(attachment));

                System.Net.Mail.SmtpClient mClient = new System.Net.Mail.SmtpClient(Properties.Settings.Default.dataAlertSMTPServer, Properties.Settings.Default.dataAlertSMTPPort);
                mClient.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.dataAlertEmailUser, Properties.Settings.Default.dataAlertEmailPassword);

                mClient.EnableSsl = Properties.Settings.Default.dataAlertEmailSSL;
                mClient.Send(mail);
            }
		 catch (Exception ex) 
            {
                // Callers get no signal that sending failed; only the user sees this box.
                System.Windows.Forms.MessageBox.Show("An unexpected error occured. \n\n" + ex.Message.ToString(), "Error"); 
		}	
		 finally
            {
                // This closes the attachment's file (Mono's MailMessage.Dispose leaves its attachments open).
                if (mail != null)
                {
                    mail.Attachments.Dispose();
                    mail.Dispose();
                }
            }
	}
    }
}
