using System;
using System.Data;
using Limilabs.Client.POP3;
using Limilabs.Mail;

namespace RenteNix
{
    public static class ZendatixMail
    {
        /// <summary>
        /// Methode bevat het benodigde alles om de nieuwe mails op te halen en in een DataTable te plaatsen
        /// </summary>
        public static DataTable dtNewMail(String MailServer, String MailAdres, int MailPoort, String MailWachtwoord)
        {
            DataTable dtNewMail = new DataTable();
            dtNewMail.Columns.Add("From", typeof(String));
            dtNewMail.Columns.Add("To", typeof(String));
            dtNewMail.Columns.Add("Subject", typeof(String));
            dtNewMail.Columns.Add("MailDate", typeof(DateTime));
            dtNewMail.Columns.Add("Content", typeof(String));
            dtNewMail.Columns.Add("isHTML", typeof(Boolean));

            using (var POP3client = new Pop3())
            {
                POP3client.Connect(MailServer, MailPoort);
                POP3client.StartTLS();
                POP3client.Login(MailAdres, MailWachtwoord);


                MailBuilder POP3bulider = new MailBuilder();

                foreach (String msgUID in POP3client.GetAll())
                {
                    IMail msg = POP3bulider.CreateFromEml(POP3client.GetMessageByUID(msgUID));

                    String msgContent = "";
                    bool isHTML = false;

                    if (msg.IsHtml)
                    {
                        msgContent = msg.Html;
                        isHTML = true;
                    }
                    else
                    {
                        msgContent = msg.Text;
                    }   // end if html or text

                    dtNewMail.Rows.Add(new object[] { msg.From, msg.To, msg.Subject, msg.Date, msgContent, isHTML});

                    // Delete the email
                    POP3client.DeleteMessageByUID(msgUID);

                }   // next mail

                // Time to quit -  expunges removed messages
                POP3client.Close();
            }   // end Using
            return dtNewMail;
        }   // end methode
    }
}
