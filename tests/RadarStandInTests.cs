using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using CALNEMEX.Model;
using CALNEMEX.Radar;
using CALNEMEX.Radar.Connection;
using Xunit;

namespace Tests
{
    public static class RadarLink
    {
        /// <summary>
        /// Binding to port 0 lets the OS choose a free loopback port, and the listener is then
        /// stopped so the caller can bind that port.
        /// </summary>
        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Sends code with payload through the controller and returns the arguments of the first
        /// raise of RadarProtocol's event named evt.
        /// </summary>
        public static object[] Await(RadarController radar, string evt, int code, params byte[] payload)
        {
            // Each raise adds its arguments as an object[], and the test thread waits on the
            // collection with a timeout.
            BlockingCollection<object[]> got = new BlockingCollection<object[]>();
            EventInfo e = typeof(RadarProtocol).GetEvent(evt);
            // One expression parameter is built for each parameter of the delegate's Invoke, so
            // the handler fits any event signature.
            ParameterExpression[] ps = e.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            // The compiled handler boxes every argument into an object array and passes it to
            // got.Add.
            Delegate handler = Expression.Lambda(e.EventHandlerType, Expression.Call(Expression.Constant(got), typeof(BlockingCollection<object[]>).GetMethod("Add", new[] { typeof(object[]) }),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))))), ps).Compile();
            // The target is null because the events are static on RadarProtocol.
            e.AddEventHandler(null, handler);
            try
            {
                // An empty payload is sent as null rather than as an empty list.
                radar.SendCMD(code, payload.Length == 0 ? null : payload.ToList());
                Assert.True(got.TryTake(out object[] args, 3000), evt + " not raised for " + code);
                return args;
            }
            finally
            {
                // Removing the handler in finally keeps later calls from feeding a collection
                // nobody reads.
                e.RemoveEventHandler(null, handler);
            }
        }

        /// <summary>
        /// A Set whose echo comes back as a write reply, then a Get that reads the same value.
        /// </summary>
        public static void WriteRead(RadarController radar, string evt, int set, int get, byte[] payload, Action<object> check)
        {
            // WriteRead expects the first event argument to be false on the reply to a Set and
            // true on the reply to a Get.
            object[] w = Await(radar, evt, set, payload);
            Assert.Equal(false, w[0]);
            check(w[1]);
            object[] r = Await(radar, evt, get);
            Assert.Equal(true, r[0]);
            check(r[1]);
        }
    }

    public class StandInFixture : IDisposable
    {
        public readonly int Port = RadarLink.FreePort();
        public readonly RadarStandIn.StandIn StandIn;
        public readonly RadarController Radar = new RadarController();

        public StandInFixture()
        {
            StandIn = new RadarStandIn.StandIn(Port, null, null, TextWriter.Null);
            StandIn.Start();
            Assert.True(Radar.Start("TCP", "127.0.0.1", Port));
        }

        public void Dispose()
        {
            Radar.Close();
            StandIn.Dispose();
        }
    }

    public class RadarStandInTests : IClassFixture<StandInFixture>
    {
        readonly RadarController radar;
        readonly int port;

        public RadarStandInTests(StandInFixture f)
        {
            radar = f.Radar;
            port = f.Port;
        }

        [Fact]
        public void TcpParams_WriteEchoesAndAcquisitionStreamsAdcDataOnTheirAdcPort()
        {
            int adcPort = RadarLink.FreePort();
            // Layout: IP, mask and gateway as 4 bytes each, the port and ADC port as high byte
            // then low byte (port 50000 gives 0xC3, 0x50), then 6 MAC bytes, 22 bytes in all.
            byte[] tcp = new byte[] { 127, 0, 0, 1, 255, 255, 255, 0, 127, 0, 0, 2, (byte)(port >> 8), (byte)port, (byte)(adcPort >> 8), (byte)adcPort, 0x00, 0x11, 0x22, 0xAA, 0xBB, 0xCC };
            RadarLink.WriteRead(radar, "tcpParamsEvent", (int)FunctionCode.SetTcpParams, (int)FunctionCode.GetTcpParams, tcp, o =>
            {
                ParamsClass p = (ParamsClass)o;
                Assert.Equal(new object[] { "127.0.0.1", "255.255.255.0", "127.0.0.2", port, adcPort, "00:11:22:AA:BB:CC" },
                    new object[] { p.TcpIp, p.TcpMask, p.TcpGateway, p.TcpPort, p.TcpAdcPort, p.MacAddress });
            });

            // Code 130 with payload 1 enables acquisition, and the reply's first argument reports
            // the enabled state.
            Assert.Equal(true, RadarLink.Await(radar, "acquEnableEvent", 130, 1)[0]);
            using (TcpClient adc = new TcpClient("127.0.0.1", adcPort))
            {
                byte[] frame = new byte[1030];
                Stream s = adc.GetStream();
                s.ReadTimeout = 3000;
                // Read may return fewer bytes than asked for, so the loop keeps reading until
                // exactly 1030 bytes have arrived.
                for (int n = 0; n < frame.Length;)
                    n += s.Read(frame, n, frame.Length - n);
                // The length field 0x04 0x06 is 1030, which matches the buffer size, and that is
                // why the trailer is checked at index 1029.
                Assert.Equal(new byte[] { 0xDB, 0xF0, 0x04, 0x06 }, frame.Take(4));
                Assert.Equal(0xDC, frame[1029]);
            }
            Assert.Equal(false, RadarLink.Await(radar, "acquEnableEvent", 130, 0)[0]);
            // After acquisition is disabled, the ADC port no longer accepts connections.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", adcPort));
        }
    }

    /// <summary>
    /// The serial line: socat makes a pty pair, the stand-in serves one end and CALNEMEX opens the
    /// other. Mono's SerialPort opens a pty only with stubs/PtyModemLines preloaded (tests/run.sh).
    /// </summary>
    public class RadarSerialTests : IDisposable
    {
        /// <summary>
        /// socat creates both paths as links to the pty ends, under random names in the temp
        /// directory.
        /// </summary>
        readonly string app = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), dev = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process socat;
        readonly RadarStandIn.StandIn standIn;

        public RadarSerialTests()
        {
            // Throws when socat is missing: .ci/run installs it.
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={app} pty,raw,echo=0,link={dev}") { UseShellExecute = false });
            // Waits up to 100 × 20 ms, two seconds in all, for socat to create both links.
            for (int i = 0; i < 100 && !(File.Exists(app) && File.Exists(dev)); i++)
                Thread.Sleep(20);
            try
            {
                standIn = new RadarStandIn.StandIn(RadarLink.FreePort(), dev, null, TextWriter.Null);
                standIn.Start();
            }
            catch
            {
                socat.Kill();
                throw;
            }
        }

        public void Dispose()
        {
            standIn.Dispose();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(app);
            File.Delete(dev);
        }

        [Fact]
        public void COMForUpgrade_GetsTheUpgradeRequestReply()
        {
            COMForUpgrade com = new COMForUpgrade();
            // Opens the line at 115200 baud, 8 data bits, no parity and one stop bit.
            Assert.True(com.OpenDevice(app, 115200, "None", 8, "One"));
            try
            {
                List<byte> frame = RadarProtocol.PackageFrame(0x7A);
                com.Write(frame, 0, frame.Count);
                Stopwatch sw = Stopwatch.StartNew();
                // Polls for up to 3 s until the 6-byte reply is buffered.
                while (com.GetBufferCount() < 6 && sw.ElapsedMilliseconds < 3000)
                    Thread.Sleep(10);
                List<byte> data = new List<byte>();
                Assert.Equal(6, com.Receive(ref data, 0, 6));
                // The reply code is 0x7B, and its checksum is 0x7B + 0x06 = 0x81.
                Assert.Equal(new byte[] { 0xDB, 0x7B, 0x00, 0x06, 0x81, 0xDC }, data);
            }
            finally
            {
                com.CloseDevice();
            }
        }
    }
}
