/*
 * Carries the outgoing mail settings (provider, server, credentials, priority, attachments,
 * subject and message body) in memory and persists each one as a separate "SendMails_" parameter
 * row through ParametrosBo. Save writes every field with the matching typed helper. Load reads the
 * fields back from a collection that has already been fetched, with a fallback per key.
 * SetByDefault runs at construction and sets the same values that Load falls back to. Enumerations
 * are stored as their integer values.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class ElectronicMailInformation : XPLiteObject
    {
        public bool Send { get; set; }
        public ProviderElectronicMail Provider { get; set; }
        public bool SslSecurity { get; set; }
        public bool Authentication { get; set; }
        public string Domain { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string From { get; set; }
        public PriorityElectronicMail Priority { get; set; }   
        public FileToSendElectronicMail FileToSend { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }

        public void Save(Session session)
        {
            if (Subject == null && Message == null)
            {
                Subject = "Resultados de envío de comprobantes";
                Message = "El proceso de envío de documentos es:";
            }
            ParametrosBo.SaveBool(session, "SendMails_Enable", Send);
            // Enum values are stored as their underlying int, so reordering the members of
            // ProviderElectronicMail, PriorityElectronicMail or FileToSendElectronicMail changes
            // what the stored numbers mean.
            ParametrosBo.SaveInt(session, "SendMails_Provider", (int)Provider);
            ParametrosBo.SaveBool(session, "SendMails_SSLSecurity", SslSecurity);
            ParametrosBo.SaveBool(session, "SendMails_Authentication", Authentication);
            ParametrosBo.SaveString(session, "SendMails_Domain", Domain);
            ParametrosBo.SaveString(session, "SendMails_Host", Host);
            ParametrosBo.SaveInt(session, "SendMails_Port", Port);
            ParametrosBo.SaveString(session, "SendMails_User", User);
            ParametrosBo.SaveString(session, "SendMails_Password", Password);
            ParametrosBo.SaveString(session, "SendMails_ReplyAdress", From);
            ParametrosBo.SaveInt(session, "SendMails_Priority", (int)Priority);
            ParametrosBo.SaveInt(session, "SendMails_FilesToSend", (int)FileToSend);
            ParametrosBo.SaveString(session, "SendMails_Subject", Subject);
            ParametrosBo.SaveString(session, "SendMails_Message", Message);
        }

        public void Load(XPCollection<ParametrosBo> parameters)
        {
            if(Subject == null && Message == null)
            {
                Subject = "Resultados de envío de comprobantes";
                Message = "El proceso de envío de documentos es:";
            }
            Send = ParametrosBo.LoadBool(parameters, "SendMails_Enable", false);
            // The stored int is cast straight back to the enum; with no row the fallback is Gmail,
            // the same value SetByDefault sets.
            Provider = (ProviderElectronicMail)ParametrosBo.LoadInt(parameters, "SendMails_Provider", (int)ProviderElectronicMail.Gmail);
            SslSecurity = ParametrosBo.LoadBool(parameters, "SendMails_SSLSecurity", false);
            Authentication = ParametrosBo.LoadBool(parameters, "SendMails_Authentication", false);
            Domain = ParametrosBo.LoadString(parameters, "SendMails_Domain", null);
            Host = ParametrosBo.LoadString(parameters, "SendMails_Host", null);
            // These fallbacks mirror SetByDefault; for example, a missing "SendMails_Port" row
            // yields 443.
            Port = ParametrosBo.LoadInt(parameters, "SendMails_Port", 443);
            User = ParametrosBo.LoadString(parameters, "SendMails_User", null);
            Password = ParametrosBo.LoadString(parameters, "SendMails_Password", null);
            From = ParametrosBo.LoadString(parameters, "SendMails_ReplyAdress", null);
            Priority = (PriorityElectronicMail) ParametrosBo.LoadInt(parameters, "SendMails_Priority", (int) PriorityElectronicMail.NoPriority);
            FileToSend = (FileToSendElectronicMail) ParametrosBo.LoadInt(parameters, "SendMails_FilesToSend", (int) FileToSendElectronicMail.Both);
            // The current Subject is the fallback, so with no stored row it keeps the value it had
            // before Load.
            Subject = ParametrosBo.LoadString(parameters, "SendMails_Subject", Subject);
            Message = ParametrosBo.LoadString(parameters, "SendMails_Message", Message);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.SetByDefault();
        }

        public void SetByDefault()
        {
            Send = false;
            Provider = ProviderElectronicMail.Gmail;
            SslSecurity = false;
            Authentication = false;
            Domain = null;
            Host = null;
            Port = 443;
            User = null;
            Password = null;
            From = null;
            Priority = PriorityElectronicMail.NoPriority;
            FileToSend = FileToSendElectronicMail.Both;
            Subject = "Resultados de envío de comprobantes";
            Message = "El proceso de envío de documentos es:";
        }
    }
}
