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

        public void Save(Session f)
        {
            if (Subject == null && Message == null)
            {
                Subject = "Resultados de envío de comprobantes";
                Message = "El proceso de envío de documentos es:";
            }
            ParametrosBo.SaveBool(f, "SendMails_Enable", Send);
            ParametrosBo.SaveInt(f, "SendMails_Provider", (int)Provider);
            ParametrosBo.SaveBool(f, "SendMails_SSLSecurity", SslSecurity);
            ParametrosBo.SaveBool(f, "SendMails_Authentication", Authentication);
            ParametrosBo.SaveString(f, "SendMails_Domain", Domain);
            ParametrosBo.SaveString(f, "SendMails_Host", Host);
            ParametrosBo.SaveInt(f, "SendMails_Port", Port);
            ParametrosBo.SaveString(f, "SendMails_User", User);
            ParametrosBo.SaveString(f, "SendMails_Password", Password);
            ParametrosBo.SaveString(f, "SendMails_ReplyAdress", From);
            ParametrosBo.SaveInt(f, "SendMails_Priority", (int)Priority);
            ParametrosBo.SaveInt(f, "SendMails_FilesToSend", (int)FileToSend);
            ParametrosBo.SaveString(f, "SendMails_Subject", Subject);
            ParametrosBo.SaveString(f, "SendMails_Message", Message);
        }

        public void Load(XPCollection<ParametrosBo> f)
        {
            if(Subject == null && Message == null)
            {
                Subject = "Resultados de envío de comprobantes";
                Message = "El proceso de envío de documentos es:";
            }
            Send = ParametrosBo.LoadBool(f, "SendMails_Enable", false);
            Provider = (ProviderElectronicMail)ParametrosBo.LoadInt(f, "SendMails_Provider", (int)ProviderElectronicMail.Gmail);
            SslSecurity = ParametrosBo.LoadBool(f, "SendMails_SSLSecurity", false);
            Authentication = ParametrosBo.LoadBool(f, "SendMails_Authentication", false);
            Domain = ParametrosBo.LoadString(f, "SendMails_Domain", null);
            Host = ParametrosBo.LoadString(f, "SendMails_Host", null);
            Port = ParametrosBo.LoadInt(f, "SendMails_Port", 443);
            User = ParametrosBo.LoadString(f, "SendMails_User", null);
            Password = ParametrosBo.LoadString(f, "SendMails_Password", null);
            From = ParametrosBo.LoadString(f, "SendMails_ReplyAdress", null);
            Priority = (PriorityElectronicMail) ParametrosBo.LoadInt(f, "SendMails_Priority", (int) PriorityElectronicMail.NoPriority);
            FileToSend = (FileToSendElectronicMail) ParametrosBo.LoadInt(f, "SendMails_FilesToSend", (int) FileToSendElectronicMail.Both);
            Subject = ParametrosBo.LoadString(f, "SendMails_Subject", Subject);
            Message = ParametrosBo.LoadString(f, "SendMails_Message", Message);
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
