/*
 * Fills the list with the file names in Global1.manualPath once, when the window is built, and
 * copies the selected file into a folder chosen through a folder dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace USB_Control_Panel.subInterface
{
    /// <summary>
    /// Saves a copy of one of the program's documents to a folder the user picks.
    /// </summary>
    public partial class downloadFiles : Form
    {
        public downloadFiles()
        {
            InitializeComponent();
            this.Icon = Global1.formIco;
            this.Text = Global1.formName + " - Download Files";
            // Only the folder's top level is read, and only names are kept; the source path is
            // rebuilt from manualPath when saving.
            foreach (string file in Directory.GetFiles(Global1.manualPath))
            {
                lbFiles.Items.Add(Path.GetFileName(file));
            }
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    tbFolder.Text = dialog.SelectedPath;
                }
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (lbFiles.SelectedIndex < 0 || !Directory.Exists(tbFolder.Text))
            {
                new hintsForm(this.Text, "Select a document and a folder first!", Color.Red).ShowDialog();
                return;
            }
            // Both paths end in the selected name, and the copy overwrites a file of that name
            // already in the target folder.
            string target = Path.Combine(tbFolder.Text, lbFiles.Text);
            File.Copy(Path.Combine(Global1.manualPath, lbFiles.Text), target, true);
            new hintsForm(this.Text, "Saved to " + target, Color.Blue).ShowDialog();
        }
    }
}
