using System;
using System.Windows.Forms;

namespace USB_Control_Panel.subInterface
{
    /// <summary>
    /// Sends a typed order over the checked link and shows the device's reply.
    /// </summary>
    public partial class SendCommand : Form
    {
        public SendCommand()
        {
            InitializeComponent();
            this.Icon = Global1.formIco;
            this.Text = Global1.formName + " - Command Tool";
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            string order = tbOrder.Text.Trim();
            string reply = order == "" ? null : Global1.sendOrder(order, false);
            if (reply != null)
            {
                tbReply.AppendText(order + "  " + reply + Environment.NewLine);
            }
        }
    }
}
