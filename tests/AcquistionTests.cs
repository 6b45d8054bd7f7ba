extern alias acq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using acq::AcquistionData_Tools;
using acq::AcquistionData_Tools.Connection;
using acq::AcquistionData_Tools.Utils;
using Xunit;

namespace Tests
{
    /// <summary>001: recording the radar's ADC data to files, cutting the stream into frames, writing batches to numbered files.</summary>
    public class AcquistionTests
    {
        /// <summary>DB | code | total length BE | payload | low byte of (code + length + payload) | DC, built independently of the parser.</summary>
        internal static byte[] Frame(byte code, params byte[] payload)
        {
            // The length counts the whole frame, since head, code, two length bytes, checksum and
            // tail add six bytes. For example, Frame(0x83, 0x01) gives length 7 and body 83 00 07
            // 01. The body's sum, 0x8B, is the checksum, so the frame is DB 83 00 07 01 8B DC.
            int length = payload.Length + 6;
            var body = new List<byte> { code, (byte)(length >> 8), (byte)length };
            body.AddRange(payload);
            return new byte[] { 0xDB }.Concat(body).Concat(new[] { (byte)body.Sum(b => b), (byte)0xDC }).ToArray();
        }

        /// <summary>
        /// Start and Stop do nothing, so no network is used. Feed hands all parts to OnDataReceive
        /// as one single read, letting a test choose exactly where reads split the stream.
        /// </summary>
        class FeedSocket : BaseSocket
        {
            public override void Start() { }
            public override void Stop() { }
            public void Feed(params byte[][] parts) => OnDataReceive(new IPEndPoint(IPAddress.Loopback, 1), parts.SelectMany(p => p).ToArray());
        }

        static List<(byte cmd, byte[] full, byte[] data)> Cut(FeedSocket socket)
        {
            var frames = new List<(byte, byte[], byte[])>();
            // The helper object is not kept; the subscription alone ties it to the socket. The
            // returned list fills as later Feed calls complete frames.
            new PrivinixSocketHelper(socket).UdpDataReceive += (ep, cmd, full, data) => frames.Add((cmd, full, data));
            return frames;
        }

        [Fact]
        public void Job_RecordsTheStandInsAdcFramesIntoFilesOfFileFrameNumFrames()
        {
            string dir = Path.Combine(Path.GetTempPath(), "acq-job-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            int port = RadarLink.FreePort(), adcPort = RadarLink.FreePort();
            var sent = new MemoryStream();
            using (var radar = new RadarStandIn.StandIn(port, null, null, TextWriter.Null))
            using (var command = new TcpClient())
            {
                radar.Start();
                command.Connect(IPAddress.Loopback, port);
                // The TCP parameters with this test's ADC port, then acquisition output on.
                byte[] tcp = { 127, 0, 0, 1, 255, 255, 255, 0, 127, 0, 0, 2, (byte)(port >> 8), (byte)port, (byte)(adcPort >> 8), (byte)adcPort, 0, 0x11, 0x22, 0xAA, 0xBB, 0xCC };
                byte[] request = Frame(10, tcp).Concat(Frame(0x82, 1)).ToArray();
                command.GetStream().Write(request, 0, request.Length);
                // A second client of the ADC port receives the same frames the tool receives.
                TcpClient watcher = null;
                // The ADC port may not be open yet, so connecting is retried every 50 ms. A
                // refusal after three seconds fails the test.
                for (DateTime until = DateTime.Now.AddSeconds(3); watcher == null; Thread.Sleep(50))
                {
                    try { watcher = new TcpClient("127.0.0.1", adcPort); }
                    catch (SocketException) { Assert.True(DateTime.Now < until, "no ADC data port"); }
                }
                // Everything the watcher receives is copied into sent until the connection closes.
                // The IOException from closing the watcher is expected and swallowed.
                var copy = Task.Run(() => { try { watcher.GetStream().CopyTo(sent); } catch (IOException) { } });

                // The form takes its style, the address it records from and the save folder from
                // these statics, so they are set before it is constructed.
                GlobalClass.formStyle = "Blue";
                GlobalClass.TcpIp = "127.0.0.1";
                GlobalClass.TcpPort = adcPort.ToString();
                ConfigHelper.SavePath = dir;
                using (var form = new AcquistionDataForm())
                {
                    form.Show();
                    var button = (Button)typeof(AcquistionDataForm).GetField("btn_Acquisition", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    button.PerformClick();
                    // DoEvents keeps the form's messages flowing on the test thread while
                    // recording runs, until a file appears or 20 s pass. The second click then
                    // stops recording.
                    for (DateTime until = DateTime.Now.AddSeconds(20); Directory.GetFiles(dir).Length == 0 && DateTime.Now < until; Thread.Sleep(10))
                        Application.DoEvents();
                    button.PerformClick();
                }
                // The pause lets the last frames reach the watcher before closing it ends the copy
                // task.
                Thread.Sleep(200);
                watcher.Close();
                copy.Wait();
            }
            try
            {
                string[] files = Directory.GetFiles(dir);
                Assert.Single(files);
                byte[] file = File.ReadAllBytes(files[0]);
                // Together with Assert.Single, this shows stopping wrote no second file and the
                // one file has exactly FileFrameNum × 1030 bytes.
                Assert.Equal(ConfigHelper.FileFrameNum * 1030, file.Length);
                Encoding latin1 = Encoding.GetEncoding(28591);
                // Code page 28591 maps each byte to one char and back. An ordinal substring search
                // therefore proves the file is one contiguous run of the bytes that were sent.
                Assert.True(latin1.GetString(sent.ToArray()).IndexOf(latin1.GetString(file), StringComparison.Ordinal) >= 0, "the file is not a run of the frames sent");
                Assert.Contains(dir, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "AcquistionConfig.config")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ClosingTheFormWhileRecording_ClosesTheAdcConnection()
        {
            string dir = Path.Combine(Path.GetTempPath(), "acq-close-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Port 0 lets the system pick a free port, which the form is then told to connect to.
            var adc = new TcpListener(IPAddress.Loopback, 0);
            adc.Start();
            try
            {
                GlobalClass.formStyle = "Blue";
                GlobalClass.TcpIp = "127.0.0.1";
                GlobalClass.TcpPort = ((IPEndPoint)adc.LocalEndpoint).Port.ToString();
                ConfigHelper.SavePath = dir;
                using (var form = new AcquistionDataForm())
                {
                    form.Show();
                    ((Button)typeof(AcquistionDataForm).GetField("btn_Acquisition", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
                    using (TcpClient tool = adc.AcceptTcpClient())
                    {
                        form.Close();
                        tool.ReceiveTimeout = 5000;
                        // Read returns 0 only once the tool has closed its side. If the connection
                        // stayed open, the 5 s timeout makes Read throw rather than hang.
                        Assert.Equal(0, tool.GetStream().Read(new byte[1], 0, 1));
                    }
                }
            }
            finally
            {
                adc.Stop();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Udp_AThrowingHandlerOrAnEmptyDatagramDoesNotEndReceiving_StopDoes()
        {
            int port;
            // The probe only finds a free UDP port and is disposed before the server binds it.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            var got = new System.Collections.Concurrent.BlockingCollection<byte[]>();
            using (var server = new UdpServer(new IPEndPoint(IPAddress.Loopback, port), new IPEndPoint(IPAddress.Any, 0)))
            using (var peer = new UdpClient())
            {
                // Every datagram is recorded before the throw on the first one, so got shows what
                // the server delivered even when the handler fails.
                server.DataReceive += (ep, d) => { got.Add(d); if (d[0] == 1) throw new InvalidOperationException("handler fault"); };
                Action<byte[]> send = d => peer.Send(d, d.Length, new IPEndPoint(IPAddress.Loopback, port));
                server.Start();
                send(new byte[] { 1 });
                // If this empty datagram reached the handler, it would be added to got and d[0]
                // would throw.
                send(new byte[0]);
                send(new byte[] { 2 });
                Assert.True(got.TryTake(out byte[] first, 3000));
                Assert.True(got.TryTake(out byte[] second, 3000));
                // Only 1 and 2 arrive, in order: the throw did not end the loop and the empty
                // datagram was not delivered.
                Assert.Equal(new[] { new byte[] { 1 }, new byte[] { 2 } }, new[] { first, second });
                server.Stop();
                send(new byte[] { 3 });
                Assert.False(got.TryTake(out _, 500));
                server.Start();
                send(new byte[] { 4 });
                // Receiving works again after Stop, and the first datagram handled is 4, so 3 was
                // not kept for later.
                Assert.True(got.TryTake(out byte[] after, 3000));
                Assert.Equal(new byte[] { 4 }, after);
            }
        }

        [Fact]
        public void Cutting_DropsJunkJoinsSplitFramesAndSplitsSeveralInOneRead()
        {
            // Payloads hold the head and tail bytes, so only the length field may decide where a frame ends.
            byte[] f1 = Frame(0xF0, 0xDB, 0xDC, 0x01), f2 = Frame(0xF0, Enumerable.Range(0, 300).Select(i => (byte)i).ToArray()), f3 = Frame(0x83, 0x01);
            var socket = new FeedSocket();
            var frames = Cut(socket);

            // The junk 00 DC 55 precedes any head and is dropped. f1 completes, while only the
            // first 100 of f2's 306 bytes (length field 01 32) arrive, so exactly one frame is
            // cut.
            socket.Feed(new byte[] { 0x00, 0xDC, 0x55 }, f1, f2.Take(100).ToArray());
            Assert.Single(frames);
            // The rest of f2 completes it across reads, and f3 follows in the same read. The
            // trailing DB F0 only starts a frame and must not be raised.
            socket.Feed(f2.Skip(100).ToArray(), f3, new byte[] { 0xDB, 0xF0 });

            Assert.Equal(new[] { f1, f2, f3 }, frames.Select(f => f.full));
            Assert.Equal(new byte[] { 0xF0, 0xF0, 0x83 }, frames.Select(f => f.cmd));
            Assert.Equal(new byte[] { 0xDB, 0xDC, 0x01 }, frames[0].data);
            Assert.Equal(300, frames[1].data.Length);
        }

        [Fact]
        public void Cutting_SkipsAHeadWhoseChecksumOrTailIsWrong()
        {
            byte[] good = Frame(0xF0, 0x12, 0x34);
            // good is DB F0 00 08 12 34 3E DC. Index 6 is the checksum (F0+00+08+12+34 = 0x13E,
            // low byte 0x3E) and index 7 is the tail.
            byte[] badSum = good.ToArray(); badSum[6]++;
            byte[] badTail = good.ToArray(); badTail[7] = 0x00;
            var socket = new FeedSocket();
            var frames = Cut(socket);

            // All three arrive in one read. Rejecting a bad frame must not make the cutter skip
            // the bytes after it, or good would be lost too.
            socket.Feed(badSum, badTail, good);

            Assert.Equal(new[] { good }, frames.Select(f => f.full));
        }

        [Fact]
        public void SaveData_FromSeveralTasks_WritesOneNumberedFilePerBatch()
        {
            string dir = Path.Combine(Path.GetTempPath(), "acq-save-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var toFile = new SaveDataToFile(dir, "ADC");
                // Batch i holds 20000×i bytes of value i, so every batch has its own length and
                // files can be matched to batches by sorting on length.
                byte[][] batches = Enumerable.Range(1, 16).Select(i => Enumerable.Repeat((byte)i, 20000 * i).ToArray()).ToArray();
                // The barrier releases all 16 writers together so SaveData runs concurrently.
                // LongRunning gives each task its own thread, so the waiting participants cannot
                // starve the pool.
                var together = new Barrier(batches.Length);

                Task.WaitAll(batches.Select(b => Task.Factory.StartNew(() => { together.SignalAndWait(); toFile.SaveData(b); }, TaskCreationOptions.LongRunning)).ToArray());

                Assert.Equal(16, toFile.No);
                string[] files = Directory.GetFiles(dir);
                Assert.All(files, f => Assert.StartsWith("ADC_", Path.GetFileName(f)));
                // Each file equals exactly one batch, so concurrent calls neither shared a file
                // nor mixed their bytes.
                Assert.Equal(batches, files.Select(File.ReadAllBytes).OrderBy(d => d.Length));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
