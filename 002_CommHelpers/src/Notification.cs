using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace CommHelpers
{
	/// <summary>
	/// A notification mailed through the configured SMTP server. Messages reported during a
	/// communication (CommSupport.ConditionalMessageBox) gather in the plain body; a form may set
	/// either body before sending.
	/// </summary>
	public class Notification
	{
		string smtpServer;
		int smtpPort;
		string popServer;
		int popPort;
		int authenticationType;	// 0 none, 1 SMTP login, 2 POP before SMTP
		string user;
		string password;

		public string notificationBodyHtml;
		public string notificationBodyPlain;
		/// <summary>
		/// Why the last sendNotification failed.
		/// </summary>
		public string errorText = "";

		public Notification(string smtpServer, int smtpPort, string popServer, int popPort,
			int authenticationType, string user, string password)
		{
			this.smtpServer = smtpServer;
			this.smtpPort = smtpPort;
			this.popServer = popServer;
			this.popPort = popPort;
			this.authenticationType = authenticationType;
			this.user = user;
			this.password = password;
		}

		/// <summary>
		/// Mails the HTML body (with the plain one beside it when sendPlain is set) or else the
		/// plain body to each address of toAddresses (one a line, or separated by ; or ,). Returns
		/// false and sets errorText when the mail could not be sent.
		/// </summary>
		public bool sendNotification(string toAddresses, string subject, string fromAddress,
			bool convertPlainEOLtoCRLFCRLF, bool sendHtml, string attachmentPath, bool useSSL, bool sendPlain)
		{
			try
			{
				if (authenticationType == 2)
					popLogin();
				using (MailMessage mail = new MailMessage())
				using (SmtpClient smtp = new SmtpClient(smtpServer, smtpPort))
				{
					mail.From = new MailAddress(fromAddress);
					foreach (string to in (toAddresses ?? "").Split(new char[] { '\r', '\n', ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
						if (to.Trim() != "")
							mail.To.Add(to.Trim());
					mail.Subject = subject;
					string plain = notificationBodyPlain ?? "";
					if (convertPlainEOLtoCRLFCRLF)
						plain = plain.Replace("\r\n", "\n").Replace("\n", "\r\n\r\n");
					mail.IsBodyHtml = sendHtml;
					mail.Body = sendHtml ? notificationBodyHtml : plain;
					if (sendHtml && sendPlain)
						mail.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(plain, null, "text/plain"));
					if (attachmentPath != null)
						mail.Attachments.Add(new Attachment(attachmentPath));
					smtp.EnableSsl = useSSL;
					if (authenticationType == 1)
						smtp.Credentials = new NetworkCredential(user, password);
					smtp.Send(mail);
				}
				errorText = "";
				return true;
			}
			catch (Exception e)
			{
				errorText = e.Message + (e.InnerException == null ? "" : " " + e.InnerException.Message);
				return false;
			}
		}

		/*========================================================================
		 * POP before SMTP: a login to the POP server opens the SMTP server to
		 * this address for a while.
		 *=========================================================================*/ 
		void popLogin()
		{
			using (TcpClient pop = new TcpClient(popServer, popPort))
			{
				StreamReader reader = new StreamReader(pop.GetStream(), Encoding.ASCII);
				StreamWriter writer = new StreamWriter(pop.GetStream(), Encoding.ASCII);
				foreach (string command in new string[] { null, "USER " + user, "PASS " + password, "QUIT" })
				{
					if (command != null)
					{
						writer.Write(command + "\r\n");
						writer.Flush();
					}
					string reply = reader.ReadLine();
					if (reply == null || !reply.StartsWith("+OK"))
						throw new Exception("POP server " + popServer + ": " + reply);
				}
			}
		}

		/// <summary>
		/// An HTML page titled title with the text of the RTF, keeping its colours and bold.
		/// </summary>
		public static string convertRTF_2_Html(string title, string rtf)
		{
			StringBuilder html = new StringBuilder("<html><head><title>" + WebUtility.HtmlEncode(title) + "</title></head><body>\n");
			using (RichTextBox box = new RichTextBox())
			{
				box.Rtf = rtf;
				string text = box.Text;
				string style = null;
				for (int i = 0; i < text.Length; i++)
				{
					box.Select(i, 1);
					string here = "color:" + ColorTranslator.ToHtml(box.SelectionColor) +
						(box.SelectionFont != null && box.SelectionFont.Bold ? ";font-weight:bold" : "");
					if (here != style)
					{
						html.Append((style == null ? "" : "</span>") + "<span style=\"" + here + "\">");
						style = here;
					}
					html.Append(text[i] == '\n' ? "<br>\n" : WebUtility.HtmlEncode(text[i].ToString()));
				}
				if (style != null)
					html.Append("</span>");
			}
			return html.Append("\n</body></html>").ToString();
		}
	}
}
