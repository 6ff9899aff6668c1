namespace USB_Control_Panel.subInterface
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class SendCommand
    {
        private void InitializeComponent()
        {
            this.tbOrder = new TextBox();
            this.btSend = new Button();
            this.tbReply = new TextBox();
            this.SuspendLayout();
            this.tbOrder.Location = new Point(20, 20);
            this.tbOrder.Name = "tbOrder";
            this.tbOrder.Size = new Size(330, 21);
            this.btSend.Location = new Point(360, 17);
            this.btSend.Name = "btSend";
            this.btSend.Size = new Size(70, 26);
            this.btSend.Text = "Send";
            this.btSend.Click += new System.EventHandler(this.btSend_Click);
            this.tbReply.Location = new Point(20, 55);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = ScrollBars.Vertical;
            this.tbReply.Size = new Size(410, 180);
            this.AcceptButton = this.btSend;
            this.ClientSize = new Size(450, 250);
            this.Controls.Add(this.tbOrder);
            this.Controls.Add(this.btSend);
            this.Controls.Add(this.tbReply);
            this.ForeColor = Color.Blue;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SendCommand";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox tbOrder;
        private Button btSend;
        private TextBox tbReply;
    }
}
