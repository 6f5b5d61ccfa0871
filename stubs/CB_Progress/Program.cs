// Stand-in for CB_Progress_3.3.exe, the progress window of MetaTool (started by ExportProgress.Show as "CB_Progress_3.3.exe /CB 1 <settings>").
// It shows the last text it received: by WM_COPYDATA (UTF-8 bytes) on Windows, or on its standard input (texts ended by '\0') under Mono;
// the registered message "CB_Progress_Close", or the end of its input, closes it.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CB_Progress
{
    /// <summary>
    /// The progress window: its title "CB_Progress_3.3" is how MetaTool finds it
    /// </summary>
    internal class ProgressWindow : Form
    {
        private const int WM_COPYDATA = 0x4A;
        private readonly int m_CloseMessage = PlatformID.Unix == Environment.OSVersion.Platform ? -1 : RegisterWindowMessage("CB_Progress_Close");
        private readonly Label lblText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10) };

        [DllImport("user32.dll")]
        private static extern int RegisterWindowMessage(string lpString);

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        internal ProgressWindow()
        {
            Text = "CB_Progress_3.3";
            ClientSize = new Size(420, 70);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Controls.Add(lblText);
        }

        /// <summary>Shows a text received</summary>
        internal void ShowText(string text)
        {
            lblText.Text = text;
        }

        /// <nodoc />
        protected override void WndProc(ref Message m)
        {
            if (WM_COPYDATA == m.Msg)
            {
                COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                byte[] buffer = new byte[cds.cbData];
                Marshal.Copy(cds.lpData, buffer, 0, cds.cbData);
                ShowText(Encoding.UTF8.GetString(buffer));
            }
            else if (m_CloseMessage == m.Msg)
                Close();
            base.WndProc(ref m);
        }

        [STAThread]
        private static void Main(string[] args)
        {
            ProgressWindow window = new ProgressWindow();
            if (PlatformID.Unix == Environment.OSVersion.Platform)
            {
                Thread reader = new Thread(() =>
                {
                    TextReader input = new StreamReader(Console.OpenStandardInput(), Encoding.UTF8);
                    StringBuilder text = new StringBuilder();
                    for (int c = input.Read(); -1 != c; c = input.Read())
                    {
                        if ('\0' != c)
                            text.Append((char)c);
                        else
                        {
                            string received = text.ToString();
                            text.Length = 0;
                            window.BeginInvoke(new Action(() => window.ShowText(received)));
                        }
                    }
                    window.BeginInvoke(new Action(window.Close));
                }) { IsBackground = true };
                window.Load += (sender, e) => reader.Start();
            }
            Application.Run(window);
        }
    }
}
