namespace USB_Control_Panel.subInterface
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class setBaudForm
    {
        private void InitializeComponent()
        {
            this.lbBaud = new Label();
            this.cbbBaud = new ComboBox();
            this.btSet = new Button();
            this.SuspendLayout();
            this.lbBaud.AutoSize = true;
            this.lbBaud.Location = new Point(20, 22);
            this.lbBaud.Name = "lbBaud";
            this.lbBaud.Text = "New Baud Rate:";
            this.cbbBaud.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbBaud.Items.AddRange(new object[] { "9600", "115200" });
            this.cbbBaud.Location = new Point(130, 20);
            this.cbbBaud.Name = "cbbBaud";
            this.cbbBaud.Size = new Size(100, 21);
            this.btSet.Location = new Point(240, 17);
            this.btSet.Name = "btSet";
            this.btSet.Size = new Size(60, 26);
            this.btSet.Text = "Set";
            this.btSet.Click += new System.EventHandler(this.btSet_Click);
            this.AcceptButton = this.btSet;
            this.ClientSize = new Size(320, 60);
            this.Controls.Add(this.lbBaud);
            this.Controls.Add(this.cbbBaud);
            this.Controls.Add(this.btSet);
            this.ForeColor = Color.Blue;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "setBaudForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lbBaud;
        private ComboBox cbbBaud;
        private Button btSet;
    }
}
