namespace USB_Control_Panel
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class exitPrompt
    {
        private void InitializeComponent()
        {
            this.lbAsk = new Label();
            this.btYes = new Button();
            this.btNo = new Button();
            this.SuspendLayout();
            // 
            // lbAsk
            // 
            this.lbAsk.Location = new Point(12, 12);
            this.lbAsk.Name = "lbAsk";
            this.lbAsk.Size = new Size(276, 40);
            this.lbAsk.Text = "Do you want to quit?";
            this.lbAsk.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btYes
            // 
            this.btYes.DialogResult = DialogResult.Yes;
            this.btYes.Location = new Point(50, 60);
            this.btYes.Name = "btYes";
            this.btYes.Size = new Size(80, 28);
            this.btYes.Text = "Yes";
            // 
            // btNo
            // 
            this.btNo.DialogResult = DialogResult.No;
            this.btNo.Location = new Point(170, 60);
            this.btNo.Name = "btNo";
            this.btNo.Size = new Size(80, 28);
            this.btNo.Text = "No";
            // 
            // exitPrompt
            // 
            this.AcceptButton = this.btNo;
            this.CancelButton = this.btNo;
            this.ClientSize = new Size(300, 100);
            this.Controls.Add(this.lbAsk);
            this.Controls.Add(this.btYes);
            this.Controls.Add(this.btNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "exitPrompt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private Label lbAsk;
        private Button btYes;
        private Button btNo;
    }
}
