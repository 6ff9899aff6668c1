namespace USB_Control_Panel.ctlInterface
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class sAT_Form
    {
        private void InitializeComponent()
        {
            this.lbChannel = new Label();
            this.nudChannel = new NumericUpDown();
            this.lbValue = new Label();
            this.nudValue = new NumericUpDown();
            this.btSet = new Button();
            this.lbState = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).BeginInit();
            this.SuspendLayout();
            this.lbChannel.AutoSize = true;
            this.lbChannel.Location = new Point(20, 22);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.Text = "Channel:";
            this.lbChannel.Visible = false;
            this.nudChannel.Location = new Point(150, 20);
            this.nudChannel.Minimum = 1;
            this.nudChannel.Name = "nudChannel";
            this.nudChannel.Size = new Size(80, 21);
            this.nudChannel.Visible = false;
            this.nudChannel.ValueChanged += new System.EventHandler(this.showValue);
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new Point(20, 57);
            this.lbValue.Name = "lbValue";
            this.nudValue.DecimalPlaces = 2;
            this.nudValue.Increment = 0.25m;
            this.nudValue.Location = new Point(150, 55);
            this.nudValue.Maximum = 95.25m;
            this.nudValue.Name = "nudValue";
            this.nudValue.Size = new Size(80, 21);
            this.btSet.Location = new Point(240, 52);
            this.btSet.Name = "btSet";
            this.btSet.Size = new Size(60, 26);
            this.btSet.Text = "Set";
            this.btSet.Click += new System.EventHandler(this.btSet_Click);
            this.lbState.Location = new Point(20, 95);
            this.lbState.Name = "lbState";
            this.lbState.Size = new Size(280, 20);
            this.AcceptButton = this.btSet;
            this.ClientSize = new Size(320, 130);
            this.Controls.Add(this.lbChannel);
            this.Controls.Add(this.nudChannel);
            this.Controls.Add(this.lbValue);
            this.Controls.Add(this.nudValue);
            this.Controls.Add(this.btSet);
            this.Controls.Add(this.lbState);
            this.ForeColor = Color.Blue;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "sAT_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.sAT_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected Label lbChannel;
        protected NumericUpDown nudChannel;
        protected Label lbValue;
        protected NumericUpDown nudValue;
        private Button btSet;
        private Label lbState;
    }
}
