// Stand-in for the camera link device (the ANPR receiver and the cameras behind it), which can't be
// had here. It listens on 127.0.0.1 (port 9000 unless given), prints each VISCA frame it receives,
// answers the receiver status inquiry from a readings file that it reads again at each inquiry,
// and the position inquiry from the heading and field of view last sent to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CameraLink
{
    class Program
    {
        static readonly string[] ReadingNames = { "RedUnitsInRange", "BlueUnitsInRange", "RX1_Level", "RX1_SNR", "RX2_Level", "RX2_SNR", "TX1_Temperature", "TX2_Temperature" };
        static string ReadingsFile;
        static object Position = new object();
        static int Heading = 0;
        static int FieldOfView = 500;

        // Usage: CameraLink.exe [port] [readings file]
        static void Main(string[] args)
        {
            int Port = args.Length > 0 ? int.Parse(args[0]) : 9000;
            ReadingsFile = args.Length > 1 ? args[1] : "readings.txt";
            TcpListener Listener = new TcpListener(IPAddress.Loopback, Port);
            Listener.Start();
            Console.WriteLine("Camera link stand-in on 127.0.0.1:{0}, readings from {1}", Port, Path.GetFullPath(ReadingsFile));
            while (true)
            {
                TcpClient Client = Listener.AcceptTcpClient();
                Console.WriteLine("connected: {0}", Client.Client.RemoteEndPoint);
                new Thread(() => Serve(Client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient Client)
        {
            using (Client)
            {
                NetworkStream Stream = Client.GetStream();
                List<byte> Frame = new List<byte>();
                int Byte;
                try
                {
                    while ((Byte = Stream.ReadByte()) >= 0)
                    {
                        Frame.Add((byte)Byte);
                        if (Byte == 0xFF)
                        {
                            byte[] Reply = Handle(Frame);
                            if (Reply != null) { Stream.Write(Reply, 0, Reply.Length); }
                            Frame.Clear();
                        }
                    }
                }
                catch (IOException) { }
                Console.WriteLine("disconnected");
            }
        }

        /// <summary>
        /// Prints a frame as address, command bytes and numbers, and gives the reply to an inquiry.
        /// </summary>
        static byte[] Handle(List<byte> Frame)
        {
            int Address = Frame[0] & 0x0F;
            bool Extended = Frame.Count >= 5 && Frame[2] == 0x7E;
            int CommandLength = Extended ? 3 : Frame.Count - 2;
            byte[] Command = Frame.Skip(1).Take(CommandLength).ToArray();
            List<int> Numbers = new List<int>();
            for (int i = 1 + CommandLength; i + 4 <= Frame.Count - 1; i += 4)
            {
                Numbers.Add((Frame[i] << 12) | (Frame[i + 1] << 8) | (Frame[i + 2] << 4) | Frame[i + 3]);
            }
            Console.WriteLine("address {0}: {1}{2}", Address, BitConverter.ToString(Command).Replace("-", " "),
                Numbers.Count > 0 ? " | " + string.Join(" ", Numbers) : "");

            if (!Extended) { return null; }
            lock (Position)
            {
                if (Command[0] == 0x01 && Command[2] == 0x01 && Numbers.Count == 2)
                {
                    // A heading of 32768 and up is a calibration: it sets the heading alone. A field
                    // of view of 0 sends a direction only.
                    if (Numbers[0] >= 32768) { Heading = Numbers[0] - 32768; }
                    else
                    {
                        Heading = Numbers[0];
                        if (Numbers[1] > 0) { FieldOfView = Numbers[1]; }
                    }
                }
                if (Command[0] == 0x09 && Command[2] == 0x30) { return Reply(Address, ReadReadings()); }
                if (Command[0] == 0x09 && Command[2] == 0x31) { return Reply(Address, new int[] { Heading, 0, FieldOfView }); }
            }
            return null;
        }

        /// <summary>
        /// Lines such as RX1_Level=-85; a reading that is missing is 0.
        /// </summary>
        static int[] ReadReadings()
        {
            Dictionary<string, int> Readings = new Dictionary<string, int>();
            try
            {
                foreach (string Line in File.ReadAllLines(ReadingsFile))
                {
                    string[] Parts = Line.Split('=');
                    int Value;
                    if (Parts.Length == 2 && int.TryParse(Parts[1].Trim(), out Value)) { Readings[Parts[0].Trim()] = Value; }
                }
            }
            catch (IOException Error) { Console.WriteLine(Error.Message); }
            return ReadingNames.Select(Name => Readings.ContainsKey(Name) ? Readings[Name] : 0).ToArray();
        }

        static byte[] Reply(int Address, int[] Numbers)
        {
            List<byte> Bytes = new List<byte> { (byte)((Address + 8) << 4), 0x50 };
            foreach (int Number in Numbers)
            {
                for (int Shift = 12; Shift >= 0; Shift -= 4) { Bytes.Add((byte)((Number >> Shift) & 0x0F)); }
            }
            Bytes.Add(0xFF);
            return Bytes.ToArray();
        }
    }
}
