using System.Linq;
using System.Windows.Forms;
using USB_Control_Panel;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// The link is pressed before the type and the fields, because switching link hides the other
    /// link's controls and drops any check, as the link test shows.
    /// </summary>
    internal static mainForm Open(string type, bool lan = false)
    {
        mainForm form = new mainForm();
        form.Show();
        form.Press(lan ? "rbLAN" : "rbUSB");
        form.Press(type);
        if (lan)
        {
            form.Get<ComboBox>("cbbLocalIP").SelectedItem = "127.0.0.1";
            form.Get<TextBox>("tbDeviceIP").Text = "127.0.0.1";
        }
        else
        {
            // Refresh must come first: a ComboBox ignores a SelectedItem that is not in its Items,
            // so Ui.Port has to be listed already.
            form.Press("btRefreshCOM");
            form.Get<ComboBox>("cbbPortUSB").SelectedItem = Ui.Port;
        }
        return form;
    }

    /// <summary>
    /// A pass needs both the continue button enabled and Global1.connect_s set; either one alone
    /// does not count.
    /// </summary>
    static bool Checked(mainForm form)
    {
        return form.Get<Button>("btContinue").Enabled && Global1.connect_s;
    }

    [Fact]
    public void StartShowsTheMainWindow()
    {
        Ui.Run(() =>
        {
            mainForm form = new mainForm();
            form.Show();
            Assert.Equal(Global1.formName, form.Text);
            Assert.Equal(Global1.ver, form.Get<Label>("lbVer").Text);
            Assert.NotNull(form.Get<PictureBox>("pbLogo").Image);
            Assert.True(form.Get<RadioButton>("rbUSB").Checked && form.Get<RadioButton>("rbSW").Checked);
            Assert.Equal("No device connected!", form.Get<Label>("lb_PN").Text);
            // This order matches the type code: rbMAT gives code 3, and deviceName[3] is
            // "Multi-Attenuator".
            Assert.Equal(new[] { "RF Switch", "Attenuator", "Power Splitter", "Multi-Attenuator", "Multi-Power Splitter" }, Global1.deviceName);
            form.Dispose();
        });
    }

    [Fact]
    public void ChoosingTheLinkShowsItsSettingsAndDropsTheCheck()
    {
        Ui.StartDevice("SW");
        Ui.Run(() =>
        {
            mainForm form = Open("rbSW");
            form.Press("btConnectDevice");
            Assert.True(Checked(form));
            form.Press("rbLAN");
            // Leaving USB for LAN clears isUSBconnect and must also disable continue, so a check
            // made over USB does not carry over.
            Assert.False(Global1.isUSBconnect);
            Assert.True(form.Get<ComboBox>("cbbLocalIP").Visible && form.Get<Button>("btSetIP").Visible);
            Assert.False(form.Get<ComboBox>("cbbPortUSB").Visible || form.Get<Button>("btContinue").Enabled);
            form.Press("rbUSB");
            Assert.True(Global1.isUSBconnect && form.Get<ComboBox>("cbbPortUSB").Visible);
            form.Dispose();
        });
    }

    [Fact]
    public void ChoosingTheTypeSetsItsCode()
    {
        Ui.Run(() =>
        {
            mainForm form = Open("rbMAT");
            Assert.True(Global1.deviceCode == 3 && Global1.iSMAT);
            form.Press("rbMPS");
            Assert.True(Global1.deviceCode == 4 && !Global1.iSMAT);
            form.Dispose();
        });
    }

    [Fact]
    public void RefreshListsTheSerialPortsAndLocalIPs()
    {
        Ui.Run(() =>
        {
            mainForm form = new mainForm();
            form.Show();
            Ui.StartDevice("AT");
            form.Press("btRefreshCOM");
            Assert.Contains(Ui.Port, form.Get<ComboBox>("cbbPortUSB").Items.Cast<string>());
            // The FT index list runs parallel to the port list, so the chosen port's entry must
            // become the current index.
            Assert.Equal(ft232Ctl.ftIndex[form.Get<ComboBox>("cbbPortUSB").SelectedIndex], ft232Ctl.cuFTindex);
            form.Press("rbLAN");
            form.Press("btRefreshLocalIP");
            Assert.Contains("127.0.0.1", form.Get<ComboBox>("cbbLocalIP").Items.Cast<string>());
            form.Dispose();
        });
    }

    [Fact]
    public void CheckOverUSBShowsTheDevice()
    {
        Ui.StartDevice("AT");
        Ui.Run(() =>
        {
            mainForm form = Open("rbAT");
            form.Press("btConnectDevice");
            Assert.True(Checked(form) && form.Get<Button>("btDownload").Enabled);
            Assert.Equal("Device PN: RC-AT-1", form.Get<Label>("lb_PN").Text);
            Assert.Equal("Device SN: 2612,0001", form.Get<Label>("lbDeviceNO").Text);
            Assert.Equal(Ui.Port, Global1.ctlPort);
            // After a USB check connectstate is false; after a LAN check it is true, and download
            // is offered only over USB.
            Assert.False(Global1.connectstate);
            form.Dispose();
        });
    }

    [Fact]
    public void CheckOverLANShowsTheDevice()
    {
        var device = Ui.StartDevice("PS");
        Ui.Run(() =>
        {
            mainForm form = Open("rbPS", lan: true);
            // Info[10] is the device's port, in the IP, mask, gateway, port run at indices 7 to 10
            // that SettingsTests reads.
            form.Get<NumericUpDown>("nudDevicePort").Value = int.Parse(device.Info[10]);
            form.Press("btConnectDevice");
            Assert.True(Checked(form));
            Assert.False(form.Get<Button>("btDownload").Enabled);
            Assert.Equal("Device IP: 127.0.0.1 Device Port: " + device.Info[10], form.Get<Label>("lbDeviceIPDis").Text);
            Assert.True(Global1.connectstate);
            form.Dispose();
        });
    }

    [Fact]
    public void CheckRefusesWhatIsNotTheChosenDevice()
    {
        var device = Ui.StartDevice("AT");
        var seen = Ui.Run(() =>
        {
            mainForm form = Open("rbSW");
            form.Press("btConnectDevice");
            Assert.False(Checked(form));
            // A wrong maker is refused with no message, since the expected list below holds only
            // three entries.
            device.Info[4] = "OtherMaker";
            form.Press("rbAT");
            form.Press("btConnectDevice");
            Assert.False(Checked(form));
            // Take(11) cuts the reply to indices 0 to 10, dropping the rate at index 11. The maker
            // is restored so the short reply is the only fault.
            device.Info = device.Info.Take(11).ToArray();
            device.Info[4] = Global1.manufacturerName;
            form.Press("btConnectDevice");
            Assert.False(Checked(form));
            Assert.Equal("No device connected!", form.Get<Label>("lb_PN").Text);
            // Empty port text yields "Select Port First!"; port 1 over LAN finds no device and
            // yields the connection failure.
            form.Get<ComboBox>("cbbPortUSB").Text = "";
            form.Press("btConnectDevice");
            form.Press("rbLAN");
            form.Get<NumericUpDown>("nudDevicePort").Value = 1;
            form.Press("btConnectDevice");
            form.Dispose();
        });
        Assert.Equal(new[] { "The device is 'Attenuator' in the port.\r\nPlease Select The Device First!", "Select Port First!",
            "Connection failed. Please check the current port or ip address" }, seen);
    }

    [Fact]
    public void QuitAsksFirstAndOnlyYesEnds()
    {
        var seen = Ui.Run(() =>
        {
            mainForm form = new mainForm();
            form.Show();
            form.Press("btQuit");
            form.Close();
            Assert.False(form.IsDisposed);
            form.Dispose();
        }, DialogResult.No);
        // The quit button and closing the window both ask; with No the form stays undisposed.
        Assert.Equal(new[] { "exitPrompt", "exitPrompt" }, seen);
        Ui.Run(() =>
        {
            mainForm form = new mainForm();
            form.Show();
            form.Press("btQuit");
            // With Yes, both the button and Close end the form.
            Assert.True(form.IsDisposed);
            form = new mainForm();
            form.Show();
            form.Close();
            Assert.True(form.IsDisposed);
        }, DialogResult.Yes);
    }
}
