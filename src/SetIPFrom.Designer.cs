namespace USB_Control_Panel
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class SetIPFrom
    {
        private void InitializeComponent()
        {
            this.lbIP = new Label();
            this.tbIP = new TextBox();
            this.lbPort = new Label();
            this.nudPort = new NumericUpDown();
            this.btSet = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            this.SuspendLayout();
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new Point(20, 22);
            this.lbIP.Name = "lbIP";
            this.lbIP.Text = "New IP:";
            this.tbIP.Location = new Point(110, 20);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new Size(120, 21);
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new Point(20, 57);
            this.lbPort.Name = "lbPort";
            this.lbPort.Text = "New Port:";
            this.nudPort.Location = new Point(110, 55);
            this.nudPort.Maximum = 65535;
            this.nudPort.Minimum = 1;
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new Size(120, 21);
            this.nudPort.Value = 5100;
            this.btSet.Location = new Point(240, 52);
            this.btSet.Name = "btSet";
            this.btSet.Size = new Size(60, 26);
            this.btSet.Text = "Set";
            this.btSet.Click += new System.EventHandler(this.btSet_Click);
            this.AcceptButton = this.btSet;
            this.ClientSize = new Size(320, 95);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.tbIP);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.nudPort);
            this.Controls.Add(this.btSet);
            this.ForeColor = Color.Blue;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SetIPFrom";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lbIP;
        private TextBox tbIP;
        private Label lbPort;
        private NumericUpDown nudPort;
        private Button btSet;
    }
}
