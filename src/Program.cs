/*
 * Runs mainForm with visual styles on an STA thread; the program ends when that window closes.
 */
using System;
using System.Windows.Forms;

namespace USB_Control_Panel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm());
        }
    }
}
