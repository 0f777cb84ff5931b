/*
 * Sends a feedback mail from the user. The public overloads fill in the module name from Settings,
 * or empty query and item texts. The private overload asks for a message in a modal dialog, builds
 * a body from module, version, query, item, database user and database, and sends it through the
 * SMTP server and port set in Settings. A cancelled or empty message sends nothing, and a failed
 * send is logged and shown to the user instead of being thrown.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;

namespace DiversityWorkbench
{
    /// <summary>
    /// Feedback of the user to the maintainers: a mail through the SMTP server of the settings.
    /// </summary>
    public static class Feedback
    {
        /// <summary>
        /// Used as both sender and recipient of the mail.
        /// </summary>
        private const string MaintainersAddress = "feedback@localhost";

        /// <summary>
        /// Takes the module name from Settings.ModuleName.
        /// </summary>
        public static void SendFeedback(string version, string query, string item)
        {
            SendFeedback(Settings.ModuleName, version, query, item);
        }

        public static void SendFeedback(string module, string version)
        {
            SendFeedback(module, version, "", "");
        }

        private static void SendFeedback(string module, string version, string query, string item)
        {
            string message = askMessage();
            // A message that is empty after trimming counts as cancelled, so a blank mail is never
            // sent.
            if (message.Length == 0)
                return;
            string body = "Module: " + module + "\r\nVersion: " + version + "\r\nQuery: " + query + "\r\nItem: " + item +
                "\r\nUser: " + Settings.DatabaseUser + "\r\nDatabase: " + Settings.DatabaseName + "\r\n\r\n" + message;
            try
            {
                using (SmtpClient smtp = new SmtpClient(Settings.FeedbackSmtpServer, Settings.FeedbackSmtpPort))
                using (MailMessage mail = new MailMessage(MaintainersAddress, MaintainersAddress, "Feedback " + module + " " + version, body))
                    smtp.Send(mail);
                // Shown only after Send returns without an exception.
                MessageBox.Show("Your feedback has been sent. Thank you!", "Feedback");
            }
            catch (Exception ex)
            {
                ExceptionHandling.WriteToErrorLogFile(ex);
                // The error is logged first, then shown with its message; nothing is rethrown to
                // the caller.
                MessageBox.Show("The feedback could not be sent:\r\n" + ex.Message, "Feedback", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The message the user enters, empty when cancelled.
        /// </summary>
        private static string askMessage()
        {
            using (Form f = new Form { Text = "Feedback", ClientSize = new System.Drawing.Size(460, 260), StartPosition = FormStartPosition.CenterParent })
            {
                TextBox text = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Name = "textBoxMessage" };
                Label label = new Label { Dock = DockStyle.Top, Height = 24, Text = "Your message to the maintainers (problem, wish, question):" };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
                buttons.Controls.AddRange(new Control[] { cancel, new Button { Text = "Send", DialogResult = DialogResult.OK, Name = "buttonSend" } });
                // The fill text box is added first so that it takes only the space left by the
                // label docked at the top and the buttons docked at the bottom.
                f.Controls.AddRange(new Control[] { text, label, buttons });
                // Pressing Escape triggers Cancel.
                f.CancelButton = cancel;
                // Only the Send button returns the trimmed text; Cancel, Escape or closing the
                // window returns an empty string.
                return f.ShowDialog() == DialogResult.OK ? text.Text.Trim() : "";
            }
        }
    }
}
