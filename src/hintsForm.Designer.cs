namespace USB_Control_Panel
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class hintsForm
    {
        private void InitializeComponent()
        {
            this.lbMessage = new Label();
            this.btOK = new Button();
            this.SuspendLayout();
            // 
            // lbMessage
            // 
            this.lbMessage.Location = new Point(12, 12);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new Size(336, 60);
            this.lbMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btOK
            // 
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Location = new Point(140, 80);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(80, 28);
            this.btOK.Text = "OK";
            // 
            // hintsForm
            // 
            this.AcceptButton = this.btOK;
            this.ClientSize = new Size(360, 120);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hintsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private Label lbMessage;
        private Button btOK;
    }
}
