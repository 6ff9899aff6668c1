// Stand-in for the RF control hardware, which these machines lack. It keeps one device's state
// and answers the device's ASCII orders over TCP on 127.0.0.1 and over a pseudo-terminal linked
// at a serial port's path. Usage: Device TYPE TCPPORT CHANNELS [LINKPATH]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class Device
    {
        public string[] Info;
        // Values[channel] for channels 1 to the channel count.
        public double[] Values;
        public List<byte> Firmware = new List<byte>();
        bool downloadDone;

        public Device(string type, int port, int channels)
        {
            Info = new[] { type, channels.ToString(), "RC-" + type + "-" + channels, "2612", "ExampleRF", "0001", "V1.0", "127.0.0.1", "255.255.255.0", "127.0.0.1", port.ToString(), "9600" };
            Values = new double[channels + 1];
            if (type == "SW")
                Values[1] = 1;
        }

        public static void Main(string[] args)
        {
            Device device = new Device(args[0], int.Parse(args[1]), int.Parse(args[2]));
            device.Listen(int.Parse(args[1]));
            device.LinkPty(args.Length > 3 ? args[3] : "/dev/ttyUSB0");
            Console.WriteLine(args[0] + " device on 127.0.0.1:" + args[1] + ", " + args[2] + " channel(s)");
            Thread.Sleep(Timeout.Infinite);
        }

        public string Answer(string order)
        {
            lock (this)
            {
                Console.WriteLine("> " + order);
                string[] parts = order.TrimEnd(';').Split(new[] { ':' }, 2);
                string[] args = (parts.Length > 1 ? parts[1] : "").Split(',');
                int count = int.Parse(Info[1]), channel, number;
                double value;
                switch (parts[0])
                {
                    case "Get52Device46Information":
                        return string.Join(",", Info) + ";";
                    case "Get":
                        if (int.TryParse(args[0], out channel) && channel >= 1 && channel < Values.Length)
                            return Values[channel].ToString(CultureInfo.InvariantCulture) + ";";
                        break;
                    case "Set":
                        if (args.Length != 2 || !int.TryParse(args[0], out channel)
                            || !double.TryParse(args[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                            break;
                        bool inRange = Info[0] == "SW"
                            ? channel == 1 && value == Math.Floor(value) && value >= 1 && value <= count
                            : channel >= 1 && channel <= count && value >= 0 && value <= 95.25 && value * 4 == Math.Floor(value * 4);
                        if (!inRange)
                            break;
                        Values[channel] = value;
                        return "Success;";
                    case "SetIP":
                        if (args.Length == 2 && args[0].Split('.').Length == 4 && args[0].Split('.').All(b => byte.TryParse(b, out _))
                            && int.TryParse(args[1], out number) && number >= 1 && number <= 65535)
                        {
                            Info[7] = args[0];
                            Info[10] = args[1];
                            return "Success;";
                        }
                        break;
                    case "SetBaud":
                        if (int.TryParse(args[0], out number) && number > 0)
                        {
                            Info[11] = args[0];
                            return "Success;";
                        }
                        break;
                    case "Download":
                        if (downloadDone)
                            Firmware.Clear();
                        downloadDone = false;
                        string hex = args[0];
                        if (hex.Length % 2 != 0 || hex.Length > 256)
                            break;
                        try
                        {
                            for (int i = 0; i < hex.Length; i += 2)
                                Firmware.Add(Convert.ToByte(hex.Substring(i, 2), 16));
                        }
                        catch (FormatException)
                        {
                            break;
                        }
                        return "Success;";
                    case "DownloadEnd":
                        downloadDone = true;
                        if (int.TryParse(args[0], out number) && number == Firmware.Count)
                        {
                            Console.WriteLine("firmware: " + number + " bytes");
                            return "Success;";
                        }
                        break;
                }
                return "Failure;";
            }
        }

        /// <summary>
        /// Answers each order that ends with ';' in what read() gives, through write().
        /// </summary>
        void Serve(Func<byte[], int> read, Action<byte[]> write)
        {
            byte[] buffer = new byte[4096];
            string pending = "";
            int count;
            while ((count = read(buffer)) > 0)
            {
                pending += Encoding.ASCII.GetString(buffer, 0, count);
                int end;
                while ((end = pending.IndexOf(';')) >= 0)
                {
                    write(Encoding.ASCII.GetBytes(Answer(pending.Substring(0, end + 1))));
                    pending = pending.Substring(end + 1);
                }
            }
        }

        static void Start(ThreadStart run)
        {
            new Thread(run) { IsBackground = true }.Start();
        }

        public void Listen(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Start(() =>
            {
                while (true)
                {
                    Socket client = listener.AcceptSocket();
                    Start(() =>
                    {
                        using (client)
                            Serve(b => client.Receive(b), b => client.Send(b));
                    });
                }
            });
        }

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);

        /// <summary>
        /// Opens a raw pseudo-terminal and links its port at linkPath.
        /// </summary>
        public void LinkPty(string linkPath)
        {
            const int O_RDWR = 2, O_NOCTTY = 0x100;
            int master = posix_openpt(O_RDWR | O_NOCTTY);
            grantpt(master);
            unlockpt(master);
            string port = Marshal.PtrToStringAnsi(ptsname(master));
            // This end stays open so that the port does not hang up between the program's orders.
            int slave = open(port, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            unlink(linkPath);
            if (symlink(port, linkPath) != 0)
                throw new InvalidOperationException("cannot link " + linkPath + " to " + port);
            Start(() => Serve(b => read(master, b, (IntPtr)b.Length), b => write(master, b, (IntPtr)b.Length)));
        }
    }
}
