// Stands in for the traffic radar that CALNEMEX (and AcquistionData_Tools) talk to. It is the device
// side of the radar protocol, written on its own; it shares no code with the programs.
//   Frame:  DB | code | total length, big-endian (payload + 6) | payload | checksum | DC, where the
//           checksum is the low byte of the sum of code, both length bytes and the payload.
//   Codes:  a parameter group is Set = N (reply N+1 echoes what is now held), Get = N+2 (reply N+3),
//           in the layouts noted at CALNEMEX's RadarProtocol.AnalysisFrame. Other requests:
//           96 save (97), 100 version (101), 102 restart (103), 104 factory reset (105),
//           120 algorithm version (121), 122 upgrade request (123, then bootloader),
//           124 all parameters (125), 130 acquisition output 1/0 (131), 169 calibration angles (170).
//           Unasked: target list 136 (0x88) at 10 Hz on each link that has sent a request.
//   ADC:    while acquisition output is on, 127.0.0.1 at the ADC port of the TCP parameters
//           (8089) streams DB F0 04 06 | 1024 B | checksum | DC at 20 Hz to every client; payload =
//           frame counter u16 BE, then 511 samples s16 BE = 8000 * sin(2 pi (k + 4 * counter) / 64).
//   Upgrade (after 0x7A, per link): AA AA .. 55 55 reset check, A5 5A 02 erase, A5 5A 07 + 128 B
//           data frames, A5 5A 09 end frame; each acked with A5 5A A2 cmd 0F cs 00 00. The image
//           (padded with FF to whole 128-byte frames, as sent) is written to the file the log names.
// Usage: mono RadarStandIn.exe [tcpPort (50000, Norvito.config's RadarPort)] [serialDevice] [--log FILE] [--image FILE]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RadarStandIn
{
    public class StandIn : IDisposable
    {
        // The all-parameters block: the held groups back to back, by Set code.
        static readonly int[] AllParamsOrder = { 30, 26, 2, 106, 114, 10, 14, 18, 22, 161, 165, 40, 44, 48, 52, 56, 60, 64, 68, 72, 76, 80, 84, 88, 92, 6 };

        readonly int port;
        readonly string serialDevice, imagePath;
        readonly TextWriter[] logs;
        readonly object sync = new object();
        readonly List<Session> sessions = new List<Session>();
        readonly List<TcpClient> adcClients = new List<TcpClient>();
        readonly DateTime started = DateTime.Now;
        readonly Random random = new Random();
        Dictionary<int, byte[]> store = Defaults();
        TcpListener listener, adcListener;
        volatile bool running;

        /// <summary>
        /// Log lines go to each of logs. imagePath null names the image by the time it arrives.
        /// </summary>
        public StandIn(int port, string serialDevice, string imagePath, params TextWriter[] logs)
        {
            this.port = port;
            this.serialDevice = serialDevice;
            this.imagePath = imagePath;
            this.logs = logs;
        }

        public static void Main(string[] args)
        {
            int port = 50000;
            string serial = null, log = null, image = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--log") log = args[++i];
                else if (args[i] == "--image") image = args[++i];
                else if (args[i].All(char.IsDigit)) port = int.Parse(args[i]);
                else serial = args[i];
            }
            TextWriter[] logs = log == null ? new[] { Console.Out } : new[] { Console.Out, new StreamWriter(log, true) { AutoFlush = true } };
            new StandIn(port, serial, image, logs).Start();
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            running = true;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log($"radar stand-in: TCP 127.0.0.1:{port}");
            Background(AcceptLoop);
            if (serialDevice != null)
            {
                // The line (a socat pty) is opened as a file, once to read and once to write.
                FileStream input = new FileStream(serialDevice, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                Log($"radar stand-in: serial line {serialDevice}");
                Serve(new Session(this, input, new FileStream(serialDevice, FileMode.Open, FileAccess.Write, FileShare.ReadWrite), null, "serial"));
            }
            Background(TargetLoop);
            Background(AdcLoop);
        }

        public void Dispose()
        {
            running = false;
            listener?.Stop();
            Acquisition(false);
            lock (sessions)
                sessions.ForEach(s => s.Close());
        }

        internal string ImagePath => imagePath ?? $"upgrade-{DateTime.Now:yyyyMMdd-HHmmss}.bin";

        internal void Log(string line)
        {
            line = $"{DateTime.Now:HH:mm:ss.fff} {line}";
            lock (logs)
                foreach (TextWriter log in logs)
                    log.WriteLine(line);
        }

        static void Background(ThreadStart work) => new Thread(work) { IsBackground = true }.Start();

        void AcceptLoop()
        {
            while (running)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                Serve(new Session(this, c.GetStream(), c.GetStream(), c, "tcp " + c.Client.RemoteEndPoint));
            }
        }

        void Serve(Session s)
        {
            lock (sessions)
                sessions.Add(s);
            Log(s.Name + " connected");
            Background(() =>
            {
                s.Run();
                lock (sessions)
                    sessions.Remove(s);
                s.Close();
                Log(s.Name + " closed");
            });
        }

        /// <summary>
        /// Answers one request frame.
        /// </summary>
        internal void Handle(Session s, int code, byte[] d)
        {
            byte[] held;
            lock (sync)
            {
                if (store.TryGetValue(code, out held))
                {
                    if (d.Length != held.Length)
                    {
                        Log($"  Set {code}: {d.Length} bytes where {held.Length} belong; ignored");
                        return;
                    }
                    store[code] = d;
                    s.Reply(code + 1, d);
                    return;
                }
                if (store.TryGetValue(code - 2, out held))
                {
                    s.Reply(code + 1, held);
                    return;
                }
            }
            switch (code)
            {
                case 96:
                    s.Reply(97, 1);
                    break;
                case 100:
                    s.Reply(101, Cat(new byte[] { 1, 2, 3, 1 }, Encoding.ASCII.GetBytes("20240115"), new byte[] { 0x10, 0x20 }));
                    break;
                case 102:
                    s.Reply(103, 1);
                    break;
                case 104:
                    lock (sync)
                        store = Defaults();
                    s.Reply(105, 1);
                    break;
                case 120:
                    s.Reply(121, 2, 0, 1);
                    break;
                case 122:
                    s.Reply(123);
                    s.Boot = true;
                    Log($"{s.Name} in bootloader");
                    break;
                case 124:
                    lock (sync)
                        s.Reply(125, AllParamsOrder.SelectMany(k => store[k]).ToArray());
                    break;
                case 130:
                    Acquisition(d[0] == 1);
                    s.Reply(131, d[0]);
                    break;
                case 169:
                    // A slight mount wobble around roll 0.4 and pitch -1.5 degrees.
                    double t = (DateTime.Now - started).TotalSeconds;
                    s.Reply(170, Cat(BitConverter.GetBytes((float)(0.4 + 0.05 * Math.Sin(t))), BitConverter.GetBytes((float)(-1.5 + 0.05 * Math.Cos(t)))));
                    break;
                default:
                    Log($"  unknown code {code}; no reply");
                    break;
            }
        }

        /// <summary>
        /// 10 Hz: one target per lane of the held road parameters, driving its lane's way (a lane
        /// for both ways picks one at random), replaced by a new ID when it leaves 0..160 m.
        /// </summary>
        void TargetLoop()
        {
            var tracks = new List<double[]>(); // lane, id, x, y, v km/h, energy dB
            int frameNo = 0, nextId = 1;
            while (running)
            {
                Thread.Sleep(100);
                byte[] road;
                lock (sync)
                    road = store[106];
                double x = (sbyte)road[0] / 10.0;
                int dirs = road[7] | road[8] << 8;
                for (int lane = 0; lane < 6; lane++)
                {
                    double w = road[lane + 1] / 10.0;
                    int dir = dirs >> 2 * lane & 3;
                    double[] t = tracks.Find(a => a[0] == lane);
                    if (t != null && (w <= 0 || t[3] < 0 || t[3] > 160))
                    {
                        tracks.Remove(t);
                        t = null;
                    }
                    if (w > 0 && t == null)
                    {
                        bool come = dir == 3 || dir != 2 && random.Next(2) == 0;
                        double kmh = 40 + random.Next(50);
                        tracks.Add(t = new double[] { lane, nextId, 0, come ? 150 : 5, come ? -kmh : kmh, 15 + random.Next(25) });
                        nextId = nextId % 255 + 1;
                    }
                    if (t != null)
                    {
                        t[2] = x + w / 2 + (random.NextDouble() - 0.5) * 0.4;
                        t[3] += t[4] / 3.6 * 0.1;
                    }
                    x += w;
                }
                List<byte> payload = new List<byte>(U16(frameNo++ & 0xFFFF)) { (byte)tracks.Count };
                foreach (double[] t in tracks)
                    payload.AddRange(Cat(new[] { (byte)t[1] }, U16((int)Math.Round(t[2] * 100)), U16((int)Math.Round(t[3] * 100)), U16((int)Math.Round(t[4] * 10)), new[] { (byte)(sbyte)t[5] }));
                byte[] frame = Frame(0x88, payload.ToArray());
                lock (sessions)
                    foreach (Session s in sessions.Where(a => a.Streaming && !a.Boot))
                        s.Stream(frame);
            }
        }

        void Acquisition(bool on)
        {
            lock (adcClients)
            {
                if (on && adcListener == null)
                {
                    int adcPort;
                    lock (sync)
                        adcPort = store[10][14] << 8 | store[10][15];
                    TcpListener l = adcListener = new TcpListener(IPAddress.Loopback, adcPort);
                    l.Start();
                    Log($"  ADC data on 127.0.0.1:{adcPort}");
                    Background(() =>
                    {
                        try
                        {
                            while (true)
                            {
                                TcpClient c = l.AcceptTcpClient();
                                lock (adcClients)
                                    adcClients.Add(c);
                                Log("  ADC client " + c.Client.RemoteEndPoint);
                            }
                        }
                        catch (Exception) { }
                    });
                }
                else if (!on && adcListener != null)
                {
                    adcListener.Stop();
                    adcListener = null;
                    adcClients.ForEach(c => c.Close());
                    adcClients.Clear();
                    Log("  ADC data off");
                }
            }
        }

        void AdcLoop()
        {
            int counter = 0;
            while (running)
            {
                Thread.Sleep(50);
                TcpClient[] clients;
                lock (adcClients)
                    clients = adcClients.ToArray();
                if (clients.Length == 0)
                    continue;
                byte[] payload = new byte[1024];
                payload[0] = (byte)(counter >> 8);
                payload[1] = (byte)counter;
                for (int k = 1; k < 512; k++)
                {
                    short v = (short)Math.Round(8000 * Math.Sin(2 * Math.PI * (k + 4 * counter) / 64));
                    payload[2 * k] = (byte)(v >> 8);
                    payload[2 * k + 1] = (byte)v;
                }
                counter = (counter + 1) & 0xFFFF;
                byte[] frame = Frame(0xF0, payload);
                foreach (TcpClient c in clients)
                {
                    try { c.GetStream().Write(frame, 0, frame.Length); }
                    catch (Exception)
                    {
                        lock (adcClients)
                            adcClients.Remove(c);
                        c.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Plausible starting values for a roadside radar, by Set code.
        /// </summary>
        static Dictionary<int, byte[]> Defaults() => new Dictionary<int, byte[]>
        {
            [2] = Cat(U16(20), U16(60), U16(1200)),                  // install: angle 2.0°, height 6.0 m, energy limit 1200
            [6] = new byte[] { 1 },                                  // cancellation on
            [10] = Cat(Ip("127.0.0.1"), Ip("255.255.255.0"), Ip("127.0.0.254"), U16(50000), U16(8089), new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E }),
            [14] = Cat(Ip("192.168.4.1"), Ip("255.255.255.0"), Ip("192.168.4.254"), U16(50001)),
            [18] = Encoding.ASCII.GetBytes("RADAR001Pass1234"),      // WiFi name, password
            [22] = new byte[] { 1 },                                 // output: TCP
            [26] = Cat(new byte[] { 60 }, U16(50), U16(2000)),       // sensitivity 60, speeds 5.0..200.0 km/h
            [30] = new byte[] { 0 },                                 // frequency ID
            [40] = U16(500), [44] = U16(5), [48] = U16(2000), [52] = U16(1000), [56] = U16(1000),
            [60] = F(1.5f), [64] = F(6f), [68] = F(1.5f), [72] = F(6f), [76] = F(2f), [80] = F(10f), [84] = F(1f), [88] = F(2.5f),
            [92] = U16(10),                                          // trigger width 1.0 m
            [106] = new byte[] { unchecked((byte)-70), 35, 35, 35, 35, 0, 0, 2 << 6 | 2 << 4 | 3 << 2 | 3, 1 << 2 | 1 }, // x0 -7.0 m, 4 lanes of 3.5 m: 2 coming, 2 going
            [110] = new byte[] { 1 },                                // snapshot direction
            [114] = Cat(U16(3000), new byte[] { 3 }, U16(1500), new byte[] { 2, 1 }),
            [157] = new byte[] { 0 },                                // normal (not frequency-hopping) mode
            [161] = U16(300),                                        // snapshot distance 30.0 m
            [165] = new byte[] { 0 },                                // continuous mode
            [171] = new byte[] { 0 },                                // emission power normal
        };

        internal static byte[] Frame(int code, byte[] payload)
        {
            int len = payload.Length + 6;
            byte[] f = Cat(new byte[] { 0xDB, (byte)code, (byte)(len >> 8), (byte)len }, payload, new byte[2]);
            f[len - 2] = Sum(f, 1, len - 3);
            f[len - 1] = 0xDC;
            return f;
        }

        internal static byte Sum(IList<byte> b, int offset, int count)
        {
            int sum = 0;
            for (int i = offset; i < offset + count; i++)
                sum += b[i];
            return (byte)sum;
        }

        internal static string Hex(byte[] b) => BitConverter.ToString(b).Replace('-', ' ');
        static byte[] U16(int v) => new[] { (byte)(v >> 8), (byte)v };
        static byte[] F(float v) => BitConverter.GetBytes(v);
        static byte[] Ip(string ip) => IPAddress.Parse(ip).GetAddressBytes();
        static byte[] Cat(params byte[][] parts) => parts.SelectMany(p => p).ToArray();
    }

    /// <summary>
    /// One link (a TCP client or the serial line): its receive buffer and bootloader state.
    /// </summary>
    class Session
    {
        readonly StandIn radar;
        readonly Stream input, output;
        readonly IDisposable link;
        readonly List<byte> buf = new List<byte>(), image = new List<byte>();
        public readonly string Name;
        public volatile bool Boot, Streaming;

        public Session(StandIn radar, Stream input, Stream output, IDisposable link, string name)
        {
            this.radar = radar;
            this.input = input;
            this.output = output;
            this.link = link;
            Name = name;
        }

        public void Run()
        {
            byte[] b = new byte[4096];
            try
            {
                int n;
                while ((n = input.Read(b, 0, b.Length)) > 0)
                {
                    buf.AddRange(b.Take(n));
                    while (Boot ? Bootloader() : Request()) { }
                }
            }
            catch (Exception) { }
        }

        public void Close()
        {
            input.Close();
            output.Close();
            link?.Dispose();
        }

        public void Send(byte[] bytes, string what)
        {
            try
            {
                lock (output)
                {
                    output.Write(bytes, 0, bytes.Length);
                    output.Flush();
                }
                if (what != null)
                    radar.Log($"{Name} -> {what}");
            }
            catch (Exception) { }
        }

        public void Reply(int code, params byte[] data) => Send(StandIn.Frame(code, data), $"{code} [{StandIn.Hex(data)}]");

        int streaming;

        /// <summary>
        /// An unasked frame, sent off the caller's thread: as from a UART with nobody listening, it is dropped
        /// while the previous one is still stuck in the line (a pty nobody reads blocks the writer).
        /// </summary>
        public void Stream(byte[] frame)
        {
            if (Interlocked.CompareExchange(ref streaming, 1, 0) == 0)
                ThreadPool.QueueUserWorkItem(_ => { Send(frame, null); streaming = 0; });
        }

        bool Request()
        {
            int s = buf.IndexOf(0xDB);
            if (s < 0)
            {
                buf.Clear();
                return false;
            }
            buf.RemoveRange(0, s);
            if (buf.Count < 4)
                return false;
            int len = buf[2] << 8 | buf[3];
            if (len >= 6 && buf.Count < len)
                return false;
            if (len < 6 || buf[len - 1] != 0xDC || StandIn.Sum(buf, 1, len - 3) != buf[len - 2])
            {
                radar.Log($"{Name} <- DB without a valid frame; dropped");
                buf.RemoveAt(0);
                return true;
            }
            int code = buf[1];
            byte[] d = buf.GetRange(4, len - 6).ToArray();
            buf.RemoveRange(0, len);
            radar.Log($"{Name} <- {code} [{StandIn.Hex(d)}]");
            Streaming = true;
            try { radar.Handle(this, code, d); }
            catch (Exception ex) { radar.Log($"  {code} failed: {ex.Message}"); }
            return true;
        }

        bool Bootloader()
        {
            while (buf.Count >= 2 && !(buf[0] == 0xAA && buf[1] == 0xAA || buf[0] == 0xA5 && buf[1] == 0x5A))
                buf.RemoveAt(0);
            if (buf.Count < 3)
                return false;
            if (buf[0] == 0xAA)
            {
                if (buf.Count < 14)
                    return false;
                buf.RemoveRange(0, 14);
                radar.Log($"{Name} <- reset check");
                Send(new byte[] { 0xAA, 0xAA, 0x00, 0x04, 0xFE, 0x08, 0, 0, 0, 0, 0, 0, 0x55, 0x55 }, "reset check ok");
                return true;
            }
            int cmd = buf[2], len = cmd == 0x07 ? 134 : 38;
            if (cmd != 0x02 && cmd != 0x07 && cmd != 0x09)
            {
                buf.RemoveAt(0);
                return true;
            }
            if (buf.Count < len)
                return false;
            byte[] f = buf.GetRange(0, len).ToArray();
            buf.RemoveRange(0, len);
            bool ok = StandIn.Sum(f, 0, len - 3) == f[len - 3];
            string what;
            if (cmd == 0x02)
            {
                image.Clear();
                what = "erase";
            }
            else if (cmd == 0x07)
            {
                if (ok)
                    image.AddRange(f.Skip(3).Take(128));
                what = $"data, {image.Count} bytes so far";
            }
            else
            {
                int length = f[11] << 24 | f[12] << 16 | f[13] << 8 | f[14];
                ok &= image.Count == length;
                what = $"end, length {length}";
                if (ok)
                {
                    string path = Path.GetFullPath(radar.ImagePath);
                    File.WriteAllBytes(path, image.ToArray());
                    what += $"; image written to {path}; restarting";
                    image.Clear();
                    Boot = false;
                }
            }
            radar.Log($"{Name} <- bootloader {what}{(ok ? "" : " (rejected)")}");
            byte[] ack = { 0xA5, 0x5A, 0xA2, (byte)cmd, (byte)(ok ? 0x0F : 0x00), 0, 0, 0 };
            ack[5] = StandIn.Sum(ack, 0, 5);
            Send(ack, "bootloader ack " + (ok ? "0F" : "00"));
            return true;
        }
    }
}
