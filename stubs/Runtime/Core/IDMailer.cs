// Stand-in for the com.obrivia runtime (the original can't be had): IDMailer, written from its callers,
// over System.Net.Mail. Whoever creates it (the application's InitMailer) sets the server, port,
// user, password, SSL and sender; SendMail throws when the mail can't be sent.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace com.obrivia
{
	public partial class IDMailer
	{
		public string SMTPServer = "";
		public int SMTPPort = 25;
		public string SMTPUser = "";
		public string SMTPPassword = "";
		public bool SMTPSSL;
		public int Timeout = 100000;
		public string FromAddress = "";
		public string FromName = "";
		public string Subject = "";
		public string Body = "";
		public string HTMLBody = "";
		public List<string> ToAddresses = new List<string>();

		static void AddList(List<string> l, string a)
		{
			if (string.IsNullOrEmpty(a)) return;
			foreach (string s in a.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) if (s.Trim().Length > 0) l.Add(s.Trim());
		}
		public void AddToAddress(string a) { AddList(ToAddresses, a); }

		public void SendMail()
		{
			if (string.IsNullOrEmpty(SMTPServer)) throw new Exception("No SMTP server is configured");
			if (ToAddresses.Count == 0) throw new Exception("The e-mail has no recipient");
			string from = string.IsNullOrEmpty(FromAddress) ? SMTPUser : FromAddress;
			if (string.IsNullOrEmpty(from) || from.IndexOf('@') < 0) from = "idmanager@" + (SMTPServer.IndexOf('.') > 0 ? SMTPServer.Substring(SMTPServer.IndexOf('.') + 1) : "localhost");
			using (MailMessage m = new MailMessage())
			{
				m.From = string.IsNullOrEmpty(FromName) ? new MailAddress(from) : new MailAddress(from, FromName);
				foreach (string a in ToAddresses) m.To.Add(a);
				m.Subject = Subject ?? "";
				if (!string.IsNullOrEmpty(HTMLBody))
				{
					m.Body = HTMLBody; m.IsBodyHtml = true;
					if (!string.IsNullOrEmpty(Body)) m.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(Body, null, "text/plain"));
				}
				else m.Body = Body ?? "";
				using (SmtpClient c = new SmtpClient(SMTPServer, SMTPPort > 0 ? SMTPPort : 25))
				{
					c.EnableSsl = SMTPSSL;
					c.Timeout = Timeout;
					c.DeliveryMethod = SmtpDeliveryMethod.Network;
					if (!string.IsNullOrEmpty(SMTPUser)) { c.UseDefaultCredentials = false; c.Credentials = new NetworkCredential(SMTPUser, SMTPPassword ?? ""); }
					c.Send(m);
				}
			}
		}
	}
}
