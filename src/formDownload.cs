/*
 * Sends a firmware file, picked with a file dialog, to the device as hex orders through
 * Global1.sendOrder, then closes with its total length; a null reply ends the transfer without the
 * closing order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace USB_Control_Panel
{
    public partial class formDownload : Form
    {
        public formDownload()
        {
            InitializeComponent();
            this.Icon = Global1.formIco;
            this.Text = Global1.formName + " - Download";
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    tbFile.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Sends the file in Download: orders of up to 128 bytes, then DownloadEnd: with its size.
        /// </summary>
        private void btDownload_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbFile.Text))
            {
                new hintsForm(this.Text, "Select a firmware file first!", Color.Red).ShowDialog();
                return;
            }
            byte[] data = File.ReadAllBytes(tbFile.Text);
            pbDownload.Maximum = data.Length;
            // A 300-byte file goes as 128, 128 and 44 bytes, each as twice as many uppercase hex
            // digits once BitConverter's dashes are removed; an empty file sends only
            // DownloadEnd:0;.
            for (int i = 0; i < data.Length; i += 128)
            {
                int count = Math.Min(128, data.Length - i);
                if (Global1.sendOrder("Download:" + BitConverter.ToString(data, i, count).Replace("-", "") + ";") == null)
                {
                    return;
                }
                pbDownload.Value = i + count;
                // The loop runs on the UI thread, so the bar is repainted by hand after each
                // chunk.
                pbDownload.Refresh();
            }
            if (Global1.sendOrder("DownloadEnd:" + data.Length + ";") != null)
            {
                new hintsForm(this.Text, "Download finished: " + data.Length + " bytes.", Color.Blue).ShowDialog();
            }
        }
    }
}
