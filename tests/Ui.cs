using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using USB_Control_Panel;

static class Ui
{
    public const string Port = "/dev/ttyUSB9";
    static int nextPort = 5300;

    /// <summary>
    /// A stand-in device on its own TCP port, whose pseudo-terminal is linked at Port.
    /// </summary>
    public static Device StartDevice(string type, int channels = 1)
    {
        Device device = new Device(type, nextPort, channels);
        device.Listen(nextPort++);
        device.LinkPty(Port);
        return device;
    }

    /// <summary>
    /// Runs body on a UI thread. Each modal window that opens meanwhile is closed with answer and
    /// noted in the list returned: a hintsForm by its message, any other by its type's name.
    /// </summary>
    public static List<string> Run(Action body, DialogResult answer = DialogResult.OK)
    {
        List<string> seen = new List<string>();
        ExceptionDispatchInfo error = null;
        Thread thread = new Thread(() =>
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                {
                    seen.Add(form is hintsForm ? form.Get<Label>("lbMessage").Text : form.GetType().Name);
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                body();
            }
            catch (Exception e)
            {
                error = ExceptionDispatchInfo.Capture(e);
            }
            timer.Dispose();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        error?.Throw();
        return seen;
    }

    public static T Get<T>(this Control form, string name) where T : class
    {
        return form.Controls.Find(name, true).FirstOrDefault() as T ?? form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) as T;
    }

    public static void Press(this Control form, string name)
    {
        object item = form.Get<object>(name);
        (item as Button)?.PerformClick();
        (item as RadioButton)?.PerformClick();
        (item as ToolStripItem)?.PerformClick();
    }
}
