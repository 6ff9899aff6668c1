/*
 * Sends the baud rate picked from a fixed list as a SetBaud order, confirming only on a non-null
 * reply from Global1.sendOrder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace USB_Control_Panel.subInterface
{
    public partial class setBaudForm : Form
    {
        public setBaudForm()
        {
            InitializeComponent();
            this.Icon = Global1.formIco;
            this.Text = Global1.formName + " - Set Baud";
            // Preselecting 9600 keeps cbbBaud.Text non-empty; the list style allows no typed text.
            cbbBaud.SelectedIndex = 0;
        }

        private void btSet_Click(object sender, EventArgs e)
        {
            if (Global1.sendOrder("SetBaud:" + cbbBaud.Text + ";") != null)
            {
                new hintsForm(this.Text, "The device's baud rate is " + cbbBaud.Text + " now.", Color.Blue).ShowDialog();
            }
        }
    }
}
