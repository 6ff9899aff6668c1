/*
 * Sends the typed IP and the chosen port (1 to 65535) to the device as one SetIP order, and
 * confirms only when Global1.sendOrder returns a reply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace USB_Control_Panel
{
    public partial class SetIPFrom : Form
    {
        public SetIPFrom()
        {
            InitializeComponent();
            this.Icon = Global1.formIco;
            this.Text = Global1.formName + " - Set IP";
        }

        private void btSet_Click(object sender, EventArgs e)
        {
            if (Global1.sendOrder("SetIP:" + tbIP.Text.Trim() + "," + nudPort.Value + ";") != null)
            {
                new hintsForm(this.Text, "The device's IP is " + tbIP.Text.Trim() + " and its port " + nudPort.Value + " now.", Color.Blue).ShowDialog();
            }
        }
    }
}
