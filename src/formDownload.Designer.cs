namespace USB_Control_Panel
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class formDownload
    {
        private void InitializeComponent()
        {
            this.tbFile = new TextBox();
            this.btBrowse = new Button();
            this.pbDownload = new ProgressBar();
            this.btDownload = new Button();
            this.SuspendLayout();
            this.tbFile.Location = new Point(20, 20);
            this.tbFile.Name = "tbFile";
            this.tbFile.Size = new Size(300, 21);
            this.btBrowse.Location = new Point(330, 17);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.Size = new Size(40, 26);
            this.btBrowse.Text = "...";
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            this.pbDownload.Location = new Point(20, 55);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new Size(250, 24);
            this.btDownload.Location = new Point(280, 54);
            this.btDownload.Name = "btDownload";
            this.btDownload.Size = new Size(90, 26);
            this.btDownload.Text = "Download";
            this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
            this.ClientSize = new Size(390, 95);
            this.Controls.Add(this.tbFile);
            this.Controls.Add(this.btBrowse);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.btDownload);
            this.ForeColor = Color.Blue;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "formDownload";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox tbFile;
        private Button btBrowse;
        private ProgressBar pbDownload;
        private Button btDownload;
    }
}
