namespace USB_Control_Panel.subInterface
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class downloadFiles
    {
        private void InitializeComponent()
        {
            this.lbFiles = new ListBox();
            this.tbFolder = new TextBox();
            this.btBrowse = new Button();
            this.btSave = new Button();
            this.SuspendLayout();
            this.lbFiles.Location = new Point(20, 20);
            this.lbFiles.Name = "lbFiles";
            this.lbFiles.Size = new Size(350, 80);
            this.tbFolder.Location = new Point(20, 112);
            this.tbFolder.Name = "tbFolder";
            this.tbFolder.Size = new Size(300, 21);
            this.btBrowse.Location = new Point(330, 109);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.Size = new Size(40, 26);
            this.btBrowse.Text = "...";
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            this.btSave.Location = new Point(280, 145);
            this.btSave.Name = "btSave";
            this.btSave.Size = new Size(90, 26);
            this.btSave.Text = "Save";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            this.ClientSize = new Size(390, 185);
            this.Controls.Add(this.lbFiles);
            this.Controls.Add(this.tbFolder);
            this.Controls.Add(this.btBrowse);
            this.Controls.Add(this.btSave);
            this.ForeColor = Color.Blue;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "downloadFiles";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ListBox lbFiles;
        private TextBox tbFolder;
        private Button btBrowse;
        private Button btSave;
    }
}
