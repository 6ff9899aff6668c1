using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace USB_Control_Panel
{
    static class Global1
    {
        public static Size LogoSize = new Size(160, 60);
        public static Icon formIco = Icon.FromHandle(Properties.Resources.Logo.GetHicon());
        public static string formName = "USB Control Panel";
        public static string ver = "Ver 1.0.0";
        public static int deviceCode;
        public static string[] deviceName;
        public static string[] deviceStr = { "SW", "AT", "PS", "MAT", "MPS" };
        public static string manufacturerName = "ExampleRF";
        public static bool iSMAT;
        public static bool isUSBconnect = true;
        // Set by a good check. The windows that talk to the device ask it before they send.
        public static bool connect_s;
        // true for a LAN link, false for USB.
        public static bool connectstate;
        // The serial port, or the device IP on LAN.
        public static string ctlPort = "";
        // The baud rate, or the device's TCP port on LAN.
        public static int ctlBaud;
        public static string localIP = "";
        public static string[] currDeviceInfos = new string[0];
        public static string manualPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Manual");
        public static int timeOut = 2000;

        public static string sendOrderUSB(string port, int baud, string order)
        {
            using (SerialPort sp = new SerialPort(port, baud))
            {
                sp.ReadTimeout = timeOut;
                sp.WriteTimeout = timeOut;
                sp.Open();
                sp.Write(order);
                return sp.ReadTo(";") + ";";
            }
        }

        public static string sendOrderTCP(string localIP, string deviceIP, int port, string order)
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                socket.ReceiveTimeout = timeOut;
                socket.SendTimeout = timeOut;
                socket.Bind(new IPEndPoint(IPAddress.Parse(localIP), 0));
                socket.Connect(IPAddress.Parse(deviceIP), port);
                socket.Send(Encoding.ASCII.GetBytes(order));
                string reply = "";
                byte[] buffer = new byte[1024];
                int count;
                while (!reply.Contains(";") && (count = socket.Receive(buffer)) > 0)
                {
                    reply += Encoding.ASCII.GetString(buffer, 0, count);
                }
                return reply;
            }
        }

        /// <summary>
        /// Sends an order over the link that the last check stored and gives the reply. Before a
        /// good check, on a lost link, or on a "Failure;" reply where failureTold is set, it tells
        /// so and gives null.
        /// </summary>
        public static string sendOrder(string order, bool failureTold = true)
        {
            string reply = "";
            try
            {
                if (connect_s)
                {
                    reply = connectstate ? sendOrderTCP(localIP, ctlPort, ctlBaud, order) : sendOrderUSB(ctlPort, ctlBaud, order);
                }
            }
            catch
            {
            }
            if (reply.EndsWith(";") && !(failureTold && reply == "Failure;"))
            {
                return reply;
            }
            string message = !connect_s ? "Check the device first!" : reply == "Failure;" ? "The device answered Failure to " + order
                : "Connection failed. Please check the current port or ip address";
            new hintsForm(formName, message, Color.Red).ShowDialog();
            return null;
        }

        /// <summary>
        /// With ft232 set, only the ports of USB serial adapters are listed.
        /// </summary>
        public static string[] getCOMnames(bool ft232)
        {
            string[] names = SerialPort.GetPortNames().Where(n => !ft232 || n.StartsWith("COM") || n.Contains("ttyUSB")).OrderBy(n => n).ToArray();
            ft232Ctl.ftIndex = Enumerable.Range(0, names.Length).ToArray();
            return names;
        }

        public static string[] getLocalIPs()
        {
            return NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork).Select(a => a.Address.ToString()).ToArray();
        }

        public static void openPDF(string name)
        {
            string file = Path.Combine(manualPath, name);
            if (File.Exists(file))
            {
                // Mono does not hand a document to the desktop's viewer by itself.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    Process.Start("xdg-open", "\"" + file + "\"");
                }
                else
                {
                    Process.Start(file);
                }
            }
            else
            {
                new hintsForm(formName, "'" + name + "' is not found!", Color.Red).ShowDialog();
            }
        }
    }
}
