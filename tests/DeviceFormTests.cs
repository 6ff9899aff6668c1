using System.Windows.Forms;
using DeviceStandIn;
using USB_Control_Panel;
using USB_Control_Panel.ctlInterface;
using Xunit;

public class DeviceFormTests
{
    /// <summary>
    /// Checks a new stand-in device of the type in the main window, which stores its link.
    /// </summary>
    internal static Device Check(string type, int channels = 1, bool lan = true, System.Action<mainForm> then = null)
    {
        Device device = Ui.StartDevice(type, channels);
        mainForm main = MainFormTests.Open("rb" + type, lan);
        main.Get<NumericUpDown>("nudDevicePort").Value = int.Parse(device.Info[10]);
        main.Press("btConnectDevice");
        Assert.True(Global1.connect_s);
        then?.Invoke(main);
        main.Dispose();
        return device;
    }

    /// <summary>
    /// Reopening a new window of the same type makes the returned state text come from a window
    /// that never sent the Set.
    /// </summary>
    static string SetAndReopen(Form form, int channel, decimal value)
    {
        form.Show();
        form.Get<NumericUpDown>("nudChannel").Value = channel;
        form.Get<NumericUpDown>("nudValue").Value = value;
        form.Press("btSet");
        form.Dispose();
        form = (Form)System.Activator.CreateInstance(form.GetType());
        form.Show();
        form.Get<NumericUpDown>("nudChannel").Value = channel;
        string shown = form.Get<Label>("lbState").Text;
        form.Dispose();
        return shown;
    }

    [Fact]
    public void ContinueOpensTheWindowOfTheCheckedType()
    {
        var seen = Ui.Run(() =>
        {
            foreach (string type in Global1.deviceStr)
            {
                Check(type, 2, then: main =>
                {
                    main.Press("btContinue");
                    Assert.Equal(1, main.Opacity);
                });
            }
        });
        // One window per entry of Global1.deviceStr in order; the last two types both open
        // multiForm.
        Assert.Equal(new[] { "switchForm", "sAT_Form", "sPS_Form", "multiForm", "multiForm" }, seen);
    }

    [Fact]
    public void SwitchWindowChoosesThePath()
    {
        Ui.Run(() =>
        {
            Device device = Check("SW", 4, lan: false);
            Assert.Equal("Present path: 3", SetAndReopen(new switchForm(), 1, 3));
            Assert.Equal(3, device.Values[1]);
        });
    }

    [Fact]
    public void AttenuatorWindowSetsTheAttenuation()
    {
        Ui.Run(() =>
        {
            Device device = Check("AT");
            // 12.75 is a multiple of nudValue's 0.25 step, so the device accepts it.
            Assert.Equal("Present attenuation: 12.75 dB", SetAndReopen(new sAT_Form(), 1, 12.75m));
            Assert.Equal(12.75, device.Values[1]);
        });
    }

    [Fact]
    public void PowerSplitterWindowSetsTheLevel()
    {
        Ui.Run(() =>
        {
            Device device = Check("PS");
            // 95.25 is nudValue's Maximum.
            Assert.Equal("Present level: 95.25 dB", SetAndReopen(new sPS_Form(), 1, 95.25m));
            Assert.Equal(95.25, device.Values[1]);
        });
    }

    [Fact]
    public void MultiChannelWindowSetsEachChannel()
    {
        Ui.Run(() =>
        {
            Device device = Check("MAT", 4);
            Assert.Equal("Present attenuation: 30.5 dB", SetAndReopen(new multiForm(), 3, 30.5m));
            // Index 0 is unused, so four channels give five entries and only channel 3 changes.
            Assert.Equal(new double[] { 0, 0, 0, 30.5, 0 }, device.Values);
            device = Check("MPS", 4, lan: false);
            Assert.Equal("Present level: 7.25 dB", SetAndReopen(new multiForm(), 4, 7.25m));
            Assert.Equal(7.25, device.Values[4]);
        });
    }

    [Fact]
    public void ValueOutOfRangeIsToldAndChangesNothing()
    {
        Device device = null;
        var seen = Ui.Run(() =>
        {
            device = Check("AT");
            Assert.Equal("Present attenuation: 0 dB", SetAndReopen(new sAT_Form(), 1, 12.3m));
        });
        Assert.Equal(new[] { "The device answered Failure to Set:1,12.3;" }, seen);
        Assert.Equal(0, device.Values[1]);
    }
}
