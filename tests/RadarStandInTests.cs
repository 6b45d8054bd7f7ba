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
            BlockingCollection<object[]> got = new BlockingCollection<object[]>();
            EventInfo e = typeof(RadarProtocol).GetEvent(evt);
            ParameterExpression[] ps = e.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            Delegate handler = Expression.Lambda(e.EventHandlerType, Expression.Call(Expression.Constant(got), typeof(BlockingCollection<object[]>).GetMethod("Add", new[] { typeof(object[]) }),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))))), ps).Compile();
            e.AddEventHandler(null, handler);
            try
            {
                radar.SendCMD(code, payload.Length == 0 ? null : payload.ToList());
                Assert.True(got.TryTake(out object[] args, 3000), evt + " not raised for " + code);
                return args;
            }
            finally
            {
                e.RemoveEventHandler(null, handler);
            }
        }

        /// <summary>
        /// A Set whose echo comes back as a write reply, then a Get that reads the same value.
        /// </summary>
        public static void WriteRead(RadarController radar, string evt, int set, int get, byte[] payload, Action<object> check)
        {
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
        public void InstallParams_WriteEchoesAndReadReturnsThem()
        {
            RadarLink.WriteRead(radar, "installEvent", (int)FunctionCode.SetInstallParams, 4, new byte[] { 0xFF, 0xE7, 0x00, 0x41, 0x05, 0xDC }, o =>
            {
                InstallParams p = (InstallParams)o;
                Assert.Equal(-2.5, p.Angle_H, 6);
                Assert.Equal(6.5, p.Height, 6);
                Assert.Equal(1500, p.EnergyLimit);
            });
        }

        [Fact]
        public void OtherParams_WriteEchoesAndReadReturnsThem()
        {
            RadarLink.WriteRead(radar, "otherParamsEvent", (int)FunctionCode.SetOtherParams, 28, new byte[] { 80, 0x00, 0x69, 0x07, 0x08 }, o =>
            {
                OtherParams p = (OtherParams)o;
                Assert.Equal(80, p.Sensitivity);
                Assert.Equal(10.5, p.SpeedDown, 6);
                Assert.Equal(180.0, p.SpeedUp, 6);
            });
        }

        [Fact]
        public void RoadParams_WriteEchoesAndReadReturnsThem()
        {
            // OriginX -5.5 m, widths 3.0 3.5 3.5 3.0 0 0, directions come come go both both both.
            RadarLink.WriteRead(radar, "roadInfoEvent", (int)FunctionCode.SetRoadParams, 108, new byte[] { 0xC9, 30, 35, 35, 30, 0, 0, 0x6F, 0x05 }, o =>
            {
                ParamsClass p = (ParamsClass)o;
                Assert.Equal(-5.5, p.OriginX, 6);
                Assert.Equal(new[] { 3.0, 3.5, 3.5, 3.0, 0, 0 }, new[] { p.RoadWidth1, p.RoadWidth2, p.RoadWidth3, p.RoadWidth4, p.RoadWidth5, p.RoadWidth6 });
                Assert.Equal(new[] { 3, 3, 2, 1, 1, 1 }, new[] { p.RoadDirection1, p.RoadDirection2, p.RoadDirection3, p.RoadDirection4, p.RoadDirection5, p.RoadDirection6 }.Select(d => (int)d));
            });
        }

        [Fact]
        public void Snapshot_WriteEchoesAndReadReturnsIt()
        {
            RadarLink.WriteRead(radar, "snapshotEvent", (int)FunctionCode.SetSnapshot, 112, new byte[] { 2 }, o => Assert.Equal((ushort)2, o));
        }

        [Fact]
        public void SnapshotDistance_WriteEchoesAndReadReturnsIt()
        {
            RadarLink.WriteRead(radar, "snapshotDistanceEvent", (int)FunctionCode.SetSnapshotDistance, 163, new byte[] { 0x01, 0xC7 }, o => Assert.Equal(45.5, (double)o, 6));
        }

        [Fact]
        public void CarLimit_WriteEchoesAndReadReturnsIt()
        {
            RadarLink.WriteRead(radar, "carLimitEvent", (int)FunctionCode.SetCarLimit, 116, new byte[] { 0x0A, 0xF0, 4, 0x04, 0xB0, 1, 0 }, o =>
            {
                CarLimit c = (CarLimit)o;
                Assert.Equal(new[] { 2800, 4, 1200, 1, 0 }, new[] { c.BigCarLimit, c.BigCatLimitNum, c.MotorVehicleLimit, c.MotorVehicleLimitNum, c.FilterNonVehicle });
            });
        }

        [Theory]
        [InlineData("radarModeEvent", FunctionCode.SetRadarMode, 167, 1)]
        [InlineData("freqOrNormalModeEvent", FunctionCode.SetFreqOrNormalMode, (int)FunctionCode.GetVRange, 1)]
        [InlineData("emissionPowerEvent", FunctionCode.SetEmissionPower, (int)FunctionCode.GetEmissionMode, 1)]
        [InlineData("outputInterfaceEvent", FunctionCode.SetOutputInterface, (int)FunctionCode.GetOutputInterface, 5)]
        [InlineData("cancellationEvent", FunctionCode.SetCancellation, (int)FunctionCode.GetCancellation, 0)]
        [InlineData("freqIdEvent", FunctionCode.SetFreqId, (int)FunctionCode.GetFreqId, 3)]
        public void OneByteSetting_WriteEchoesAndReadReturnsIt(string evt, FunctionCode set, int get, int value)
        {
            RadarLink.WriteRead(radar, evt, (int)set, get, new[] { (byte)value }, o => Assert.Equal(value, o));
        }

        [Theory]
        [InlineData("vDetectInitSNREvent", FunctionCode.SetVDetectInitSNR, FunctionCode.GetVDetectInitSNR, 1000)]
        [InlineData("vDetectSNRByRStepEvent", FunctionCode.SetVDetectSNRByRStep, FunctionCode.GetVDetectSNRByRStep, 7)]
        [InlineData("vDetectMinEnergyEvent", FunctionCode.SetVDetectMinEnergy, FunctionCode.GetVDetectMinEnergy, 2500)]
        [InlineData("comeRDetectSRNLimitEvent", FunctionCode.SetComeRDetectSRNLimit, FunctionCode.GetComeRDetectSRNLimit, 1250)]
        [InlineData("goRDetectSRNLimitEvent", FunctionCode.SetGoRDetectSRNLimit, FunctionCode.GetGoRDetectSRNLimit, 600)]
        public void AlgorithmInt_WriteEchoesAndReadReturnsIt(string evt, FunctionCode set, FunctionCode get, int value)
        {
            RadarLink.WriteRead(radar, evt, (int)set, (int)get, new[] { (byte)(value >> 8), (byte)value }, o => Assert.Equal(value, o));
        }

        [Theory]
        [InlineData("clusterVxLimitEvent", FunctionCode.SetClusterVxLimit, FunctionCode.GetClusterVxLimit, 3.25f)]
        [InlineData("clusterRyLimitEvent", FunctionCode.SetClusterRyLimit, FunctionCode.GetClusterRyLimit, 7.7f)]
        [InlineData("objectVxLimitEvent", FunctionCode.SetObjectVxLimit, FunctionCode.GetObjectVxLimit, 0.55f)]
        [InlineData("objectRyLimitEvent", FunctionCode.SetObjectRyLimit, FunctionCode.GetObjectRyLimit, 9.1f)]
        [InlineData("combineRxLimitEvent", FunctionCode.SetCombineRxLimit, FunctionCode.GetCombineRxLimit, 1.3f)]
        [InlineData("combineRyLimitEvent", FunctionCode.SetCombineRyLimit, FunctionCode.GetCombineRyLimit, 24.5f)]
        [InlineData("collisionRxLimitEvent", FunctionCode.SetCollisionRxLimit, FunctionCode.GetCollisionRxLimit, 0.1f)]
        [InlineData("collisionRyLimitEvent", FunctionCode.SetCollisionRyLimit, FunctionCode.GetCollisionRyLimit, 4.9f)]
        public void AlgorithmFloat_WriteEchoesAndReadReturnsIt(string evt, FunctionCode set, FunctionCode get, float value)
        {
            RadarLink.WriteRead(radar, evt, (int)set, (int)get, BitConverter.GetBytes(value), o => Assert.Equal(value, o));
        }

        [Fact]
        public void TriggleWidth_WriteEchoesAndReadReturnsIt()
        {
            RadarLink.WriteRead(radar, "triggleWidthEvent", (int)FunctionCode.SetTriggleWidth, (int)FunctionCode.GetTriggleWidth, new byte[] { 0x00, 0x0F }, o => Assert.Equal(1.5f, o));
        }

        [Fact]
        public void WifiParams_WriteEchoesAndReadReturnsThem()
        {
            RadarLink.WriteRead(radar, "wifiParamsEvent", (int)FunctionCode.SetWifiParams, (int)FunctionCode.GetWifiParams,
                new byte[] { 192, 168, 4, 10, 255, 255, 255, 0, 192, 168, 4, 1, 0xC3, 0x52 }, o =>
            {
                ParamsClass p = (ParamsClass)o;
                Assert.Equal(new object[] { "192.168.4.10", "255.255.255.0", "192.168.4.1", 50002 }, new object[] { p.WifiIp, p.WifiMask, p.WifiGateway, p.WifiPort });
            });
        }

        [Fact]
        public void WifiName_WriteEchoesAndReadReturnsIt()
        {
            RadarLink.WriteRead(radar, "wifiNameEvent", (int)FunctionCode.SetWifiName, (int)FunctionCode.GetWifiName, System.Text.Encoding.ASCII.GetBytes("Radar123Secret99"), o =>
            {
                ParamsClass p = (ParamsClass)o;
                Assert.Equal("Radar123", p.WifiName);
                Assert.Equal("Secret99", p.WifiPassword);
            });
        }

        [Fact]
        public void TcpParams_WriteEchoesAndAcquisitionStreamsAdcDataOnTheirAdcPort()
        {
            int adcPort = RadarLink.FreePort();
            byte[] tcp = new byte[] { 127, 0, 0, 1, 255, 255, 255, 0, 127, 0, 0, 2, (byte)(port >> 8), (byte)port, (byte)(adcPort >> 8), (byte)adcPort, 0x00, 0x11, 0x22, 0xAA, 0xBB, 0xCC };
            RadarLink.WriteRead(radar, "tcpParamsEvent", (int)FunctionCode.SetTcpParams, (int)FunctionCode.GetTcpParams, tcp, o =>
            {
                ParamsClass p = (ParamsClass)o;
                Assert.Equal(new object[] { "127.0.0.1", "255.255.255.0", "127.0.0.2", port, adcPort, "00:11:22:AA:BB:CC" },
                    new object[] { p.TcpIp, p.TcpMask, p.TcpGateway, p.TcpPort, p.TcpAdcPort, p.MacAddress });
            });

            Assert.Equal(true, RadarLink.Await(radar, "acquEnableEvent", 130, 1)[0]);
            using (TcpClient adc = new TcpClient("127.0.0.1", adcPort))
            {
                byte[] frame = new byte[1030];
                Stream s = adc.GetStream();
                s.ReadTimeout = 3000;
                for (int n = 0; n < frame.Length;)
                    n += s.Read(frame, n, frame.Length - n);
                Assert.Equal(new byte[] { 0xDB, 0xF0, 0x04, 0x06 }, frame.Take(4));
                Assert.Equal(0xDC, frame[1029]);
            }
            Assert.Equal(false, RadarLink.Await(radar, "acquEnableEvent", 130, 0)[0]);
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", adcPort));
        }

        [Fact]
        public void GetRadarState_ReturnsTheWholeParameterBlock()
        {
            RadarLink.Await(radar, "freqIdEvent", (int)FunctionCode.SetFreqId, 2);
            RadarLink.Await(radar, "wifiNameEvent", (int)FunctionCode.SetWifiName, System.Text.Encoding.ASCII.GetBytes("AllParamPassWord"));
            RadarLink.Await(radar, "collisionRyLimitEvent", (int)FunctionCode.SetCollisionRyLimit, BitConverter.GetBytes(3.75f));
            RadarLink.Await(radar, "triggleWidthEvent", (int)FunctionCode.SetTriggleWidth, 0, 12);
            RadarLink.Await(radar, "cancellationEvent", (int)FunctionCode.SetCancellation, 1);

            ParamsClass p = (ParamsClass)RadarLink.Await(radar, "allParamsEvent", (int)FunctionCode.GetRadarState)[0];
            Assert.Equal(2, p.FreqId);
            Assert.Equal("AllParam", p.WifiName);
            Assert.Equal("PassWord", p.WifiPassword);
            Assert.Equal(3.75f, p.CollisionRyLimit);
            Assert.Equal(1.2f, p.TriggleWidth);
            Assert.Equal(1, p.Cancelation);
        }

        [Fact]
        public void Versions_AreRead()
        {
            RadarInfo info = (RadarInfo)RadarLink.Await(radar, "radarInfoEvent", 100)[0];
            Assert.Equal("1.2.3", info.Version);
            Assert.Equal("20240115", info.CompileTime);
            Assert.Equal(1, info.Hardware_Id);
            Assert.Equal(new byte[] { 0x10, 0x20 }, info.Beam_Data);
            Assert.Equal("2.0.1", RadarLink.Await(radar, "algoVersionEvent", 120)[0]);
        }

        [Fact]
        public void Calibration_ReturnsRollAndPitch()
        {
            object[] a = RadarLink.Await(radar, "radarCalibrationEvent", 0xA9);
            Assert.InRange((float)a[0], 0.3f, 0.5f);
            Assert.InRange((float)a[1], -1.6f, -1.4f);
        }

        [Theory]
        [InlineData("enterSaveModeEvent", FunctionCode.SaveParams)]
        [InlineData("radarRestartEvent", FunctionCode.RadarRestart)]
        [InlineData("radarResetEvent", FunctionCode.RadarReset)]
        public void Command_IsAnswered(string evt, FunctionCode code)
        {
            RadarLink.Await(radar, evt, (int)code);
        }

        [Fact]
        public void TCPForUpgrade_GetsTheUpgradeRequestReply()
        {
            TCPForUpgrade tcp = new TCPForUpgrade();
            Assert.True(tcp.OpenDevice("127.0.0.1", port));
            try
            {
                List<byte> frame = RadarProtocol.PackageFrame(0x7A);
                tcp.Write(frame, 0, frame.Count);
                Stopwatch sw = Stopwatch.StartNew();
                while (tcp.GetBufferCount() < 6 && sw.ElapsedMilliseconds < 3000)
                    Thread.Sleep(10);
                List<byte> data = new List<byte>();
                Assert.Equal(6, tcp.Receiv(ref data, 0, 6));
                Assert.Equal(new byte[] { 0xDB, 0x7B, 0x00, 0x06, 0x81, 0xDC }, data);
            }
            finally
            {
                tcp.CloseDevice();
            }
        }
    }

    public class RadarTargetListTests
    {
        [Fact]
        public void TargetList_SplitAcrossReads_IsDecodedIntoTargets()
        {
            TcpListener fake = new TcpListener(IPAddress.Loopback, 0);
            fake.Start();
            RadarController radar = new RadarController();
            BlockingCollection<DataSave> got = new BlockingCollection<DataSave>();
            DelegateClass.TarListDelegate h = t => got.Add(t);
            RadarProtocol.tarListEvent += h;
            try
            {
                Assert.True(radar.Start("TCP", "127.0.0.1", ((IPEndPoint)fake.LocalEndpoint).Port));
                using (TcpClient link = fake.AcceptTcpClient())
                {
                    // Frame 7, two targets: ID 5 at X -3.50 m, Y 45.20 m, -65.5 km/h, -3 dB; ID 6 at 1.75 m, 10.00 m, 72.0 km/h, 30 dB.
                    byte[] frame = RadarProtocol.PackageFrame(0x88, new List<byte> { 0x00, 0x07, 2, 5, 0xFE, 0xA2, 0x11, 0xA8, 0xFD, 0x71, 0xFD, 6, 0x00, 0xAF, 0x03, 0xE8, 0x02, 0xD0, 0x1E }).ToArray();
                    link.GetStream().Write(frame, 0, 10);
                    Thread.Sleep(100);
                    link.GetStream().Write(frame, 10, frame.Length - 10);
                    Assert.True(got.TryTake(out DataSave tars, 3000));
                    Assert.Equal(7, tars.FrameNo);
                    Assert.Equal(new[] { 5, 6 }, tars.Targets.Select(t => t.TargetID));
                    Assert.Equal(new[] { -3.5, 1.75 }, tars.Targets.Select(t => t.Distance_Lat));
                    Assert.Equal(new[] { 45.2, 10.0 }, tars.Targets.Select(t => t.Distance_Long));
                    Assert.Equal(new[] { -65.5, 72.0 }, tars.Targets.Select(t => t.Velocity));
                    Assert.Equal(new[] { -3.0, 30.0 }, tars.Targets.Select(t => t.Energy));
                }
            }
            finally
            {
                RadarProtocol.tarListEvent -= h;
                radar.Close();
                fake.Stop();
            }
        }
    }

    /// <summary>
    /// The serial line: socat makes a pty pair, the stand-in serves one end and CALNEMEX opens the
    /// other. Mono's SerialPort opens a pty only with stubs/PtyModemLines preloaded (tests/run.sh).
    /// </summary>
    public class RadarSerialTests : IDisposable
    {
        readonly string app = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), dev = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process socat;
        readonly RadarStandIn.StandIn standIn;

        public RadarSerialTests()
        {
            // Throws when socat is missing: .ci/run installs it.
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={app} pty,raw,echo=0,link={dev}") { UseShellExecute = false });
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
        public void ConnCOM_ReadsTheRadarVersion()
        {
            RadarController radar = new RadarController();
            Assert.True(radar.Start("COM", app, 115200), "ConnCOM could not open the pty: Mono needs LD_PRELOAD=stubs/PtyModemLines/bin/libptymodem.so");
            try
            {
                Assert.Equal("1.2.3", ((RadarInfo)RadarLink.Await(radar, "radarInfoEvent", 100)[0]).Version);
            }
            finally
            {
                radar.Close();
            }
        }

        [Fact]
        public void COMForUpgrade_GetsTheUpgradeRequestReply()
        {
            COMForUpgrade com = new COMForUpgrade();
            Assert.True(com.OpenDevice(app, 115200, "None", 8, "One"));
            try
            {
                List<byte> frame = RadarProtocol.PackageFrame(0x7A);
                com.Write(frame, 0, frame.Count);
                Stopwatch sw = Stopwatch.StartNew();
                while (com.GetBufferCount() < 6 && sw.ElapsedMilliseconds < 3000)
                    Thread.Sleep(10);
                List<byte> data = new List<byte>();
                Assert.Equal(6, com.Receiv(ref data, 0, 6));
                Assert.Equal(new byte[] { 0xDB, 0x7B, 0x00, 0x06, 0x81, 0xDC }, data);
            }
            finally
            {
                com.CloseDevice();
            }
        }
    }
}
