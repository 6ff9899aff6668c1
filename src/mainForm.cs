/*
 * Main startup window: the user picks one of five device types and a link, either a USB serial
 * port with a baud rate or a LAN route made of local IP, device IP and port, then presses Connect
 * to query the device for a comma-separated information string. The reply is checked against the
 * expected manufacturer and the chosen device type, and only a match enables Continue, which opens
 * the control window for that type. The choices and the reply live in static Global1 fields
 * (deviceCode, isUSBconnect, ctlPort, ctlBaud, localIP, connectstate, currDeviceInfos, connect_s)
 * that later windows read. Any change to the device, link or connection fields calls
 * setConnectStatus(false), so after an edit Continue stays disabled until Connect succeeds again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace USB_Control_Panel
{
    public partial class mainForm : Form
    {
        public mainForm()
        {
            // The designer must run first because every line below uses the controls it creates;
            // filling the combo boxes later also raises cbb_SelectedIndexChanged, which only
            // resets the status.
            InitializeComponent();
            this.pbLogo.Image = Properties.Resources.Logo;
            pbLogo.Size = Global1.LogoSize;
            this.Icon = Global1.formIco;
            this.Text = Global1.formName;
            lbVer.Text = Global1.ver;
            // rbSW and deviceCode 0 are set together so the checked radio and the stored code
            // agree from the start; isUSBconnect is not set here and changes only in
            // gbPortSelect_Click.
            rbSW.Checked = true;
            Global1.deviceCode = 0;
            selectInterface(0);
            refreshCOMnames();
            refreshLocalIPs();
            setConnectStatus(false, "", "");
            // Runs after InitializeComponent, so the radio texts are already loaded from the
            // resources.
            getDeviceName();
            commandTool.Enabled = true;
        }

        /// <summary>
        /// Builds Global1.deviceName in the same order as the deviceCode values chosen in
        /// gbDeviceSelect_Click, so deviceName[code] gives the label of that device type.
        /// </summary>
        private void getDeviceName()
        {
            List<string> getName = new List<string>();
            getName.Add(rbSW.Text);
            getName.Add(rbAT.Text);
            getName.Add(rbPS.Text);
            getName.Add(rbMAT.Text);
            getName.Add(rbMPS.Text);
            Global1.deviceName = getName.ToArray();
        }

        private void btContinue_Click(object sender, EventArgs e)
        {
            // The main window is hidden rather than closed; ShowDialog blocks until the child
            // window closes, and then the window is shown again.
            this.Opacity = 0;
            ShowInTaskbar = false;
            switch (Global1.deviceCode)
            {
                case 0:
                    Form switchForm = new ctlInterface.switchForm();
                    switchForm.ShowDialog();
                    break;
                case 1:
                    Form sATsForm = new ctlInterface.sAT_Form();
                    sATsForm.ShowDialog();
                    break;
                case 2:
                    Form sPowerSplitterForm = new ctlInterface.sPS_Form();
                    sPowerSplitterForm.ShowDialog();
                    break;
                // Codes 3 and 4 open the same multi-channel window, which is told apart by
                // Global1.iSMAT set in gbDeviceSelect_Click.
                case 3:
                case 4:
                    Form multiChannelForm = new multiForm();
                    multiChannelForm.ShowDialog();
                    break;
            }
            this.Opacity = 1;
            ShowInTaskbar = true;
        }

        /// <summary>
        /// Shared Click handler of rbUSB and rbLAN; the clicked button is checked first, so
        /// rbUSB.Checked then tells which link was chosen (0 for USB, 1 for LAN).
        /// </summary>
        private void gbPortSelect_Click(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            rb.Checked = true;
            selectInterface(rbUSB.Checked ? 0 : 1);
            Global1.isUSBconnect = rbUSB.Checked;
            setConnectStatus(false, "", "");
        }

        /// <summary>
        /// Shared Click handler of the five device radios; the codes 0 to 4 follow the same order
        /// as getDeviceName and index Global1.deviceStr when the reply is checked.
        /// </summary>
        private void gbDeviceSelect_Click(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            rb.Checked = true;
            if (rbSW.Checked)
            {
                Global1.deviceCode = 0;
            }
            else if (rbAT.Checked)
            {
                Global1.deviceCode = 1;
            }
            else if (rbPS.Checked)
            {
                Global1.deviceCode = 2;
            }
            else if (rbMAT.Checked)
            {
                Global1.deviceCode = 3;
                // iSMAT is written only for codes 3 and 4 and keeps its last value for the other
                // codes.
                Global1.iSMAT = true;
            }
            else if (rbMPS.Checked)
            {
                Global1.deviceCode = 4;
                Global1.iSMAT = false;
            }
            setConnectStatus(false, "", "");
            Global1.connect_s = false;
            commandTool.Enabled = true;
        }

        private void btQuit_Click(object sender, EventArgs e)
        {
            Form exitPromptForm = new exitPrompt();
            exitPromptForm.ShowDialog();
            if (exitPromptForm.DialogResult == DialogResult.Yes)
            {
                this.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// Asks the exit prompt again on every close; any answer other than Yes sets Cancel and
        /// keeps the window open.
        /// </summary>
        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form exitPromptForm = new exitPrompt();
            exitPromptForm.ShowDialog();
            if (exitPromptForm.DialogResult == DialogResult.Yes)
            {
                e.Cancel = false;
                this.Dispose();
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void btRefreshLocalIP_Click(object sender, EventArgs e)
        {
            refreshLocalIPs();
            commandTool.Enabled = true;
        }

        private void btRefreshCOM_Click(object sender, EventArgs e)
        {
            refreshCOMnames();
            commandTool.Enabled = true;
        }

        /// <summary>
        /// Swallows every key so these combo boxes can only be set by choosing from their lists.
        /// </summary>
        private void cbb_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void btSetIP_Click(object sender, EventArgs e)
        {
            Form setIPForm = new SetIPFrom();
            setIPForm.ShowDialog();
        }

        /// <summary>
        /// Queries the chosen port or address for the device information and enables Continue only
        /// if the reply's manufacturer and type fields match the current choice; any exception in
        /// the query or in parsing the baud text lands in the outer catch and shows a
        /// connection-failure hint.
        /// </summary>
        private void btConnectDevice_Click(object sender, EventArgs e)
        {
            try
            {
                lb_PN.Text = "Device searching...";
                lb_PN.BackColor = System.Drawing.Color.Transparent;
                // Each Refresh repaints at once, because the query below runs on the UI thread and
                // the window would not update until it returns.
                lb_PN.Refresh();
                lbDeviceNO.Text = "";
                lbDeviceNO.Refresh();
                lbDeviceIPDis.Text = "";
                lbDeviceIPDis.Refresh();
                string deviceInfo = "";
                if (Global1.isUSBconnect)
                {
                    if (cbbPortUSB.Text != "")
                    {
                        // Up to three tries; the loop stops early on a case-insensitive "Failure"
                        // reply or on any reply longer than 10 characters, after trailing NUL
                        // characters are trimmed.
                        for (int i = 0; i < 3; i++)
                        {
                            deviceInfo = Global1.sendOrderUSB(cbbPortUSB.Text, Convert.ToInt32(cbbBaud.Text), "Get52Device46Information;").TrimEnd('\0');
                            if (string.Compare(deviceInfo, "Failure", true) == 0)
                            {
                                break;
                            }
                            else if (deviceInfo.Length > 10)
                            {
                                break;
                            }
                        }
                        // The port and baud rate are stored whether or not the query got an
                        // answer.
                        Global1.ctlPort = this.cbbPortUSB.Text;
                        Global1.ctlBaud = Convert.ToInt32(cbbBaud.Text);
                        Global1.isUSBconnect = true;
                        Global1.connectstate = false;
                    }
                    else
                    {
                        // With no port chosen deviceInfo stays empty, the split below gives one
                        // field, and the status is reset.
                        Form selectFt232Form = new hintsForm(Global1.formName, "Select Port First!", Color.Red);
                        selectFt232Form.ShowDialog();
                    }
                }
                else
                {
                    // LAN makes a single attempt; connectstate true marks a TCP link and keeps
                    // Download disabled on success.
                    deviceInfo = Global1.sendOrderTCP(cbbLocalIP.Text, tbDeviceIP.Text, Convert.ToInt32(nudDevicePort.Value), "Get52Device46Information;");
                    Global1.ctlPort = this.tbDeviceIP.Text;
                    Global1.ctlBaud = Convert.ToInt32(nudDevicePort.Value);
                    Global1.localIP = cbbLocalIP.Text;
                    Global1.connectstate = true;
                }
                int charLocation = deviceInfo.IndexOf(';');
                // Keeps only the text before the first ';'; for a reply "f0,f1,...,f11;" this
                // yields 12 fields after the split, and a ';' at index 0 leaves the text
                // unchanged.
                if (charLocation > 0)
                {
                    deviceInfo = deviceInfo.Substring(0, charLocation);
                }
                Global1.currDeviceInfos = deviceInfo.Split(',');  //Split and update currDeviceInfos
                // Fields 0 (type), 2, 3, 4 (manufacturer), 5, 7 and 10 are read below, so fewer
                // than 12 fields counts as no device.
                if (Global1.currDeviceInfos.Length >= 12)
                {
                    try
                    {
                        if (string.Compare(Global1.currDeviceInfos[4], Global1.manufacturerName, true) == 0)
                        {
                            // The type field must equal deviceStr for the chosen deviceCode,
                            // ignoring case.
                            if (string.Compare(Global1.currDeviceInfos[0], Global1.deviceStr[Global1.deviceCode], true) == 0)
                            {
                                lb_PN.Text = "Device PN: " + Global1.currDeviceInfos[2];
                                lbDeviceNO.Text = "Device SN: " + Global1.currDeviceInfos[3] + "," + Global1.currDeviceInfos[5];
                                lb_PN.BackColor = Color.White;
                                lbDeviceIPDis.Text = "Device IP: " + Global1.currDeviceInfos[7] + " Device Port: " + Global1.currDeviceInfos[10];
                                // Download is offered only over USB, since connectstate is false
                                // there.
                                btDownload.Enabled = !Global1.connectstate;
                                lb_PN.Refresh();
                                lbDeviceNO.Refresh();
                                lbDeviceIPDis.Refresh();
                                btContinue.Enabled = true;
                                Global1.connect_s = true;
                            }
                            else
                            {
                                // Looks up the display name of the type actually found; a type
                                // missing from deviceStr gives IndexOf -1, the indexing throws,
                                // and the inner catch resets the status.
                                string deviceName = Global1.deviceName[Global1.deviceStr.ToList().IndexOf(Global1.currDeviceInfos[0])];
                                Form deviceMatchForm = new hintsForm(Global1.formName, "The device is '" + deviceName + "' in the port.\r\nPlease Select The Device First!", Color.Red);
                                deviceMatchForm.ShowDialog();
                                setConnectStatus(false, "", "");
                            }
                        }
                        else
                            setConnectStatus(false, "", "");
                    }
                    catch
                    {
                        setConnectStatus(false, "", "");
                    }
                }
                else
                {
                    setConnectStatus(false, "", "");
                }
            }
            catch
            {
                Form connDeviceFailForm = new hintsForm(Global1.formName, "Connection failed. Please check the current port or ip address", Color.Red);
                connDeviceFailForm.ShowDialog();
                setConnectStatus(false, "", "");
            }
        }

        /// <summary>
        /// Shared change handler of the connection fields: any edit drops the connected state.
        /// </summary>
        private void cbb_SelectedIndexChanged(object sender, EventArgs e)
        {
            setConnectStatus(false, "", "");
        }

        private void btDownload_Click(object sender, EventArgs e)
        {
            Form formDownloadForm = new formDownload();
            formDownloadForm.ShowDialog();
        }

        private void btSetBaud_Click(object sender, EventArgs e)
        {
            Form setBaudForm = new subInterface.setBaudForm();
            setBaudForm.ShowDialog();
        }

        private void orderMenu_Click(object sender, EventArgs e)
        {
            Global1.openPDF("Remote Manual.pdf");
        }

        private void operateManual_Click(object sender, EventArgs e)
        {
            Global1.openPDF("Operation Manual-main.pdf");
        }

        private void downMenu_Click(object sender, EventArgs e)
        {
            Form downloadFilesForm = new subInterface.downloadFiles();
            downloadFilesForm.ShowDialog();
        }

        /// <summary>
        /// Refills the port list from Global1.getCOMnames; with at least one port the first is
        /// selected and the entry of ft232Ctl.ftIndex at that position becomes cuFTindex, otherwise
        /// the text is cleared.
        /// </summary>
        private void refreshCOMnames()
        {
            cbbPortUSB.Items.Clear();
            bool ft232_b = true;
            string[] cbbItem = Global1.getCOMnames(ft232_b);   //Refresh cbbPort
            for (int i = 0; i < cbbItem.Length; i++)
            {
                cbbPortUSB.Items.Add(cbbItem[i]);
            }
            if (cbbPortUSB.Items.Count > 0)
            {
                cbbPortUSB.SelectedIndex = 0;
                // ft232_b is set to true above, so this branch runs whenever a port exists.
                if (ft232_b)
                {
                    ft232Ctl.cuFTindex = ft232Ctl.ftIndex[cbbPortUSB.SelectedIndex];
                }
            }
            else
                cbbPortUSB.Text = "";
        }

        /// <summary>
        /// Refills the local address list and selects the first entry.
        /// </summary>
        private void refreshLocalIPs()
        {
            cbbLocalIP.Items.Clear();
            string[] cbbItem = Global1.getLocalIPs();   //Refresh LocalIP
            for (int i = 0; i < cbbItem.Length; i++)
            {
                cbbLocalIP.Items.Add(cbbItem[i]);
            }
            cbbLocalIP.SelectedIndex = 0;
        }

        /// <summary>
        /// Port number 0 shows the USB controls (port, baud, refresh, baud setting); any other
        /// value shows the LAN controls (local IP, device IP, port, refresh, IP setting).
        /// </summary>
        private void selectInterface(int portNumber)
        {
            bool usbPort = portNumber == 0;

            rbUSB.Checked = usbPort;
            rbLAN.Checked = !usbPort;
            this.btSetIP.Visible = !usbPort;

            labelComPort.Visible = usbPort;
            cbbPortUSB.Visible = usbPort;
            btRefreshCOM.Visible = usbPort;
            lbBaudrate.Visible = usbPort;
            cbbBaud.Visible = usbPort;

            lbLocalIP.Visible = !usbPort;
            cbbLocalIP.Visible = !usbPort;
            lbDeviceIP.Visible = !usbPort;
            tbDeviceIP.Visible = !usbPort;
            lbDevicePort.Visible = !usbPort;
            nudDevicePort.Visible = !usbPort;
            btRefreshLocalIP.Visible = !usbPort;
            btSetBaud.Visible = usbPort;
        }

        /// <summary>
        /// Every call in this form passes false, which disables Continue, disables Download unless
        /// deviceCode is 5, and shows "No device connected!" on an orange label; the true branch
        /// reads currDeviceInfos[5].
        /// </summary>
        private void setConnectStatus(bool connected, string deviceSN, string deviceIP)//Set connection status
        {
            this.btContinue.Enabled = connected;
            if (Global1.deviceCode != 5)
            {
                // The device selection handlers here set only codes 0 to 4, so they always take
                // this branch.
                this.btDownload.Enabled = connected && Global1.isUSBconnect;
            }
            else
            {
                this.btDownload.Enabled = true;
            }
            lb_PN.Text = connected ? "Device SN: " + deviceSN + "," + Global1.currDeviceInfos[5] : "No device connected!";
            lb_PN.BackColor = connected ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(255, 128, 0);
            lbDeviceNO.Text = connected ? "Device IP: " + deviceIP : "";
            lbDeviceIPDis.Text = connected ? "Device IP: " + deviceIP : "";
        }

        private void rbUSB_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void rbLAN_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void mainForm_Load_1(object sender, EventArgs e)
        {
            // This static switch turns off the Windows Forms cross-thread access checks for
            // controls throughout the process.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void commandToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the command window modally; commandTool is enabled at startup and by several
            // handlers above.
            Form sendCommand = new subInterface.SendCommand();
            sendCommand.ShowDialog();
        }
    }
}
