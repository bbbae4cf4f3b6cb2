// Replacement for outside code: the owner-drawn control library's message box.
// Shows a small modal form (Name "MyMessageBox") with the text, the standard icon for the
// MessageBoxIcon, the buttons for the MessageBoxButtons and the given window icon, and returns
// the button pressed. Called off a UI thread, it shows the form on its own STA thread.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyMessageBox
{
    public static class MyMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Icon formIcon)
        {
            if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
            {
                return ShowForm(text, caption, buttons, icon, formIcon);
            }
            DialogResult result = DialogResult.None;
            Thread thread = new Thread(() => { result = ShowForm(text, caption, buttons, icon, formIcon); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            thread.Join();
            return result;
        }

        private static DialogResult ShowForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Icon formIcon)
        {
            using (MessageForm form = new MessageForm(text, caption, buttons, icon, formIcon))
            {
                return form.ShowDialog();
            }
        }

        private sealed class MessageForm : Form
        {
            public MessageForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Icon formIcon)
            {
                Name = "MyMessageBox";
                Text = caption ?? string.Empty;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterScreen;
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
                Padding = new Padding(12);
                if (formIcon != null)
                {
                    Icon = formIcon;
                }
                else
                {
                    ShowIcon = false;
                }

                TableLayoutPanel layout = new TableLayoutPanel();
                layout.AutoSize = true;
                layout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                layout.ColumnCount = 2;
                layout.RowCount = 2;
                layout.Dock = DockStyle.Fill;

                Icon symbol = SymbolFor(icon);
                if (symbol != null)
                {
                    PictureBox picture = new PictureBox();
                    picture.Name = "picIcon";
                    picture.Size = new Size(32, 32);
                    picture.SizeMode = PictureBoxSizeMode.StretchImage;
                    picture.Image = symbol.ToBitmap();
                    picture.Margin = new Padding(0, 0, 12, 12);
                    layout.Controls.Add(picture, 0, 0);
                }

                Label message = new Label();
                message.Name = "lblMessage";
                message.Text = text ?? string.Empty;
                message.AutoSize = true;
                message.MaximumSize = new Size(420, 0);
                message.Margin = new Padding(0, 8, 0, 12);
                layout.Controls.Add(message, 1, 0);

                FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
                buttonPanel.AutoSize = true;
                buttonPanel.FlowDirection = FlowDirection.RightToLeft;
                buttonPanel.Dock = DockStyle.Fill;
                layout.Controls.Add(buttonPanel, 0, 1);
                layout.SetColumnSpan(buttonPanel, 2);

                DialogResult[] results = ResultsFor(buttons);
                // Right-to-left flow: add the last button first so they read left to right.
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button button = new Button();
                    button.Name = "btn" + results[i];
                    button.Text = TextFor(results[i]);
                    button.DialogResult = results[i];
                    button.MinimumSize = new Size(75, 0);
                    button.AutoSize = true;
                    buttonPanel.Controls.Add(button);
                    if (i == 0)
                    {
                        AcceptButton = button;
                    }
                    if (results[i] == DialogResult.Cancel || results.Length == 1)
                    {
                        CancelButton = button;
                    }
                }
                Controls.Add(layout);
            }

            private static Icon SymbolFor(MessageBoxIcon icon)
            {
                switch (icon)
                {
                    case MessageBoxIcon.Error: // also Hand, Stop
                        return SystemIcons.Error;
                    case MessageBoxIcon.Question:
                        return SystemIcons.Question;
                    case MessageBoxIcon.Warning: // also Exclamation
                        return SystemIcons.Warning;
                    case MessageBoxIcon.Information: // also Asterisk
                        return SystemIcons.Information;
                    default:
                        return null;
                }
            }

            private static DialogResult[] ResultsFor(MessageBoxButtons buttons)
            {
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel:
                        return new[] { DialogResult.OK, DialogResult.Cancel };
                    case MessageBoxButtons.AbortRetryIgnore:
                        return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    case MessageBoxButtons.YesNoCancel:
                        return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    case MessageBoxButtons.YesNo:
                        return new[] { DialogResult.Yes, DialogResult.No };
                    case MessageBoxButtons.RetryCancel:
                        return new[] { DialogResult.Retry, DialogResult.Cancel };
                    default:
                        return new[] { DialogResult.OK };
                }
            }

            private static string TextFor(DialogResult result)
            {
                switch (result)
                {
                    case DialogResult.OK: return "确定";
                    case DialogResult.Cancel: return "取消";
                    case DialogResult.Yes: return "是";
                    case DialogResult.No: return "否";
                    case DialogResult.Abort: return "中止";
                    case DialogResult.Retry: return "重试";
                    case DialogResult.Ignore: return "忽略";
                    default: return result.ToString();
                }
            }
        }
    }
}
