/*
 * Sends an HTML email with optional CC recipients and up to two HTML attachments through an
 * authenticated SMTP server over TLS on port 587. It returns true when sending succeeds and false
 * when any step throws.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Collections.Generic;
using System.IO;


namespace ObdaVel.Infrastructure.Library.Utilities
{
    public static class SendMail
    {
        public static Boolean SendMail_Gmail(String FromMail, String FromMailPassword, String to, List <String> listCC, String subject, String body, String attachFile1, String attachFile2)
        {
            try
            {                                
                MailMessage msg = new MailMessage();
                // A null or malformed address throws here, and the catch turns that into a false
                // result.
                msg.To.Add(to);

                if (listCC != null)
                {
                    foreach (var oneCc in listCC)
                    {
                        msg.CC.Add(oneCc);
                    }
                }               

                msg.Subject = subject;
                msg.IsBodyHtml = true;
                msg.Body = body;
                msg.From = new MailAddress(FromMail);

                MemoryStream memory1 = null;
                StreamWriter writer1 = null;
                StreamWriter writer2 = null;
                MemoryStream memory2 = null;
                
                // The attachment arguments hold the content itself, not file paths. Each one is
                // written with a trailing newline into a memory stream, and null or
                // whitespace-only text adds no attachment.
                if(!String.IsNullOrWhiteSpace (attachFile1))
                { 
                    // Attach File 1
                    memory1 = new MemoryStream();
                    writer1 = new StreamWriter(memory1);
                    writer1.WriteLine(attachFile1);
                    writer1.Flush();
                    // Rewinding is needed so the attachment reads the content from the start, not
                    // from the end of what was written.
                    memory1.Position = 0;        
                    msg.Attachments.Add(new Attachment(memory1, "congno.html"));
                }

                // Attach File 2
                if (!String.IsNullOrWhiteSpace(attachFile2))
                {
                    memory2 = new MemoryStream();
                    writer2 = new StreamWriter(memory2);
                    writer2.WriteLine(attachFile2);
                    writer2.Flush();
                    memory2.Position = 0;

                    msg.Attachments.Add(new Attachment(memory2, "doanhso.html"));
                }
                

                //Define SMTP client
                SmtpClient client = new SmtpClient();               
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                client.EnableSsl = true;
                client.Host = "smtp.gmail.com";
                // With EnableSsl set on port 587, the connection is upgraded to TLS after it
                // connects.
                client.Port = 587;

                // setup Smtp authentication
                NetworkCredential credentials = new System.Net.NetworkCredential(FromMail, FromMailPassword);
                // This must come before Credentials is set, because setting UseDefaultCredentials
                // replaces the client's credentials.
                client.UseDefaultCredentials = false;
                client.Credentials = credentials;
                client.Send(msg);
                
                // The streams stay open until Send has finished, because the attachments read from
                // them while the message is sent.
                if (writer1 != null)
                {
                    writer1.Close();
                    writer1.Dispose();       
                }


                if (memory1 != null)
                {
                    memory1.Close();
                    memory1.Dispose();
                }

                if (writer2 != null)
                {
                    writer2.Close();
                    writer2.Dispose();
                }

                if (memory2 != null)
                {
                    memory2.Close();
                    memory2.Dispose();
                }

                return true;
            }

            catch
            {                
                // Every exception is swallowed, so callers learn only that sending failed, not
                // why.
                return false;
            }
        }
    }
}
