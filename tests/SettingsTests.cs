using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using USB_Control_Panel;
using USB_Control_Panel.subInterface;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void SetIPChangesTheDevicesAddressAndRefusesABadOne()
    {
        Device device = null;
        var seen = Ui.Run(() =>
        {
            device = DeviceFormTests.Check("AT");
            Form form = new SetIPFrom();
            form.Show();
            form.Get<TextBox>("tbIP").Text = "127.0.0.2";
            form.Get<NumericUpDown>("nudPort").Value = 5200;
            form.Press("btSet");
            // 256 is outside an octet's 0–255 range; the window still sends it and reports the
            // device's Failure answer.
            form.Get<TextBox>("tbIP").Text = "127.0.0.256";
            form.Press("btSet");
            form.Dispose();
        });
        Assert.Equal(new[] { "The device's IP is 127.0.0.2 and its port 5200 now.", "The device answered Failure to SetIP:127.0.0.256,5200;" }, seen);
        // Info indices 7 to 10 hold IP, mask, gateway and port. Only IP and port changed, and the
        // refused address left them as set.
        Assert.Equal("127.0.0.2,255.255.255.0,127.0.0.1,5200", string.Join(",", device.Info.Skip(7).Take(4)));
    }

    [Fact]
    public void SetBaudChangesTheDevicesRate()
    {
        Device device = null;
        Ui.Run(() =>
        {
            device = DeviceFormTests.Check("SW", lan: false);
            Form form = new setBaudForm();
            form.Show();
            form.Get<ComboBox>("cbbBaud").SelectedItem = "115200";
            form.Press("btSet");
            form.Dispose();
        });
        Assert.Equal("115200", device.Info[11]);
    }

    [Fact]
    public void DownloadSendsTheWholeFile()
    {
        // Seeded random bytes give a repeatable 3000-byte image.
        byte[] firmware = new byte[3000];
        new Random(1).NextBytes(firmware);
        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, firmware);
        Device device = null;
        var seen = Ui.Run(() =>
        {
            device = DeviceFormTests.Check("AT", lan: false);
            Form form = new formDownload();
            form.Show();
            form.Get<TextBox>("tbFile").Text = file;
            form.Press("btDownload");
            // The bar's value counts bytes, so 3000 means the whole file was sent.
            Assert.Equal(3000, form.Get<ProgressBar>("pbDownload").Value);
            form.Dispose();
        });
        Assert.Equal(new[] { "Download finished: 3000 bytes." }, seen);
        Assert.Equal(firmware, device.Firmware);
    }

    [Fact]
    public void WindowsSendNothingBeforeACheck()
    {
        Device device = null;
        var seen = Ui.Run(() =>
        {
            device = DeviceFormTests.Check("AT");
            // Opening a fresh main window and choosing a type again leaves no check in force, so
            // each window below must refuse.
            MainFormTests.Open("rbAT").Dispose();
            foreach (Form form in new Form[] { new SetIPFrom(), new setBaudForm(), new formDownload() })
            {
                form.Show();
                if (form is formDownload)
                {
                    // An existing file is chosen, so the refusal comes from the missing check and
                    // not from a missing file.
                    form.Get<TextBox>("tbFile").Text = typeof(Ui).Assembly.Location;
                }
                form.Press(form is formDownload ? "btDownload" : "btSet");
                form.Dispose();
            }
        });
        Assert.Equal(Enumerable.Repeat("Check the device first!", 3), seen);
        Assert.Equal("127.0.0.1", device.Info[7]);
        Assert.Equal("9600", device.Info[11]);
        Assert.Empty(device.Firmware);
    }
}
