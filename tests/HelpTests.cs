using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using USB_Control_Panel;
using USB_Control_Panel.subInterface;
using Xunit;

public class HelpTests
{
    [Fact]
    public void ManualsOpenInTheViewerAndAMissingOneIsTold()
    {
        // The folder is named by process id, so test runs at the same time get separate viewers
        // and logs.
        string viewer = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "viewer" + Process.GetCurrentProcess().Id)).FullName;
        string opened = Path.Combine(viewer, "opened");
        // The script shows nothing: it appends its first argument to the log, one path per line.
        File.WriteAllText(Path.Combine(viewer, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
        Process.Start("chmod", "+x " + viewer + "/xdg-open").WaitForExit();
        // Prepending this folder makes the script be found before any system xdg-open.
        Environment.SetEnvironmentVariable("PATH", viewer + ":" + Environment.GetEnvironmentVariable("PATH"));
        var seen = Ui.Run(() =>
        {
            mainForm form = new mainForm();
            form.Show();
            form.Press("orderMenu");
            form.Press("operateManual");
            Global1.openPDF("Missing.pdf");
            form.Dispose();
        });
        // Only the missing file yields an entry; the two menu presses add nothing to it.
        Assert.Equal(new[] { "'Missing.pdf' is not found!" }, seen);
        // Opening runs outside the UI call, so this polls up to 50 × 100 ms = 5 s for both paths
        // to reach the log.
        for (int i = 0; i < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
        {
            Thread.Sleep(100);
        }
        // Launch order is not fixed, so the log is sorted descending; with the same folder prefix,
        // 'Remote…' sorts above 'Operation…'.
        Assert.Equal(new[] { "Remote Manual.pdf", "Operation Manual-main.pdf" }.Select(f => Path.Combine(Global1.manualPath, f)), File.ReadAllLines(opened).OrderByDescending(f => f));
    }

    [Fact]
    public void DownloadFilesSavesADocument()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "saved" + Process.GetCurrentProcess().Id)).FullName;
        var seen = Ui.Run(() =>
        {
            Form form = new downloadFiles();
            form.Show();
            form.Get<ListBox>("lbFiles").SelectedItem = "Remote Manual.pdf";
            form.Get<TextBox>("tbFolder").Text = folder;
            form.Press("btSave");
            form.Dispose();
        });
        string saved = Path.Combine(folder, "Remote Manual.pdf");
        Assert.Equal(new[] { "Saved to " + saved }, seen);
        Assert.Equal(File.ReadAllBytes(Path.Combine(Global1.manualPath, "Remote Manual.pdf")), File.ReadAllBytes(saved));
    }

    [Fact]
    public void CommandToolShowsTheReplyAndSendsNoEmptyOrder()
    {
        var seen = Ui.Run(() =>
        {
            DeviceFormTests.Check("MPS", 2, lan: false);
            Form form = new SendCommand();
            form.Show();
            foreach (string order in new[] { "Get:2;", "  ", "Set:2,99;" })
            {
                form.Get<TextBox>("tbOrder").Text = order;
                form.Press("btSend");
            }
            // The blank order adds no line. Each line is the order, two spaces, then the device's
            // answer. Carriage returns are stripped so line endings don't matter.
            Assert.Equal("Get:2;  0;\nSet:2,99;  Failure;\n", form.Get<TextBox>("tbReply").Text.Replace("\r", ""));
            form.Dispose();
        });
        Assert.Empty(seen);
    }
}
