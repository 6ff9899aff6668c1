using System;
using System.Globalization;
using System.Windows.Forms;

namespace USB_Control_Panel.ctlInterface
{
    /// <summary>
    /// Sets one channel's value with Set: and shows what Get: reads back. The power splitter,
    /// switch and multi-channel windows are this window with other names and limits.
    /// </summary>
    public partial class sAT_Form : Form
    {
        protected string valueName = "Attenuation", unit = " dB";

        public sAT_Form()
        {
            InitializeComponent();
            this.Icon = Global1.formIco;
            nudChannel.Maximum = Convert.ToInt32(Global1.currDeviceInfos[1]);
        }

        private void sAT_Form_Load(object sender, EventArgs e)
        {
            this.Text = Global1.formName + " - " + valueName;
            lbValue.Text = valueName + (unit == "" ? ":" : " (dB):");
            showValue(sender, e);
        }

        private void showValue(object sender, EventArgs e)
        {
            string reply = Global1.sendOrder("Get:" + nudChannel.Value + ";");
            lbState.Text = reply == null ? "" : "Present " + valueName.ToLower() + ": " + reply.TrimEnd(';') + unit;
        }

        private void btSet_Click(object sender, EventArgs e)
        {
            if (Global1.sendOrder("Set:" + nudChannel.Value + "," + nudValue.Value.ToString(CultureInfo.InvariantCulture) + ";") != null)
            {
                showValue(sender, e);
            }
        }
    }
}
