// Stand-in for the setup window of Kofax Express 3.3's own "export to folder" connector: the export folder.
using System.Drawing;
using System.Windows.Forms;

namespace KofaxExpress.Parts
{
    /// <summary>
    /// Setup window of the "export to folder" connector.
    /// </summary>
    class FolderExportSetup : Form
    {
        /// <summary> New window showing a folder </summary>
        internal FolderExportSetup(string folder)
        {
            Text = "Export to Folder - Setup";
            ClientSize = new Size(460, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new Label { Text = "Export folder:", Location = new Point(12, 15), AutoSize = true });
            m_Folder = new TextBox { Text = folder, Location = new Point(12, 35), Width = 400 };
            Button browse = new Button { Text = "...", Location = new Point(418, 33), Width = 30 };
            browse.Click += (sender, e) =>
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = m_Folder.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        m_Folder.Text = dialog.SelectedPath;
                    }
                }
            };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(292, 72) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(373, 72) };
            Controls.AddRange(new Control[] { m_Folder, browse, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary> The folder typed or chosen </summary>
        internal string Folder => m_Folder.Text.Trim();

        readonly TextBox m_Folder;
    }
}
