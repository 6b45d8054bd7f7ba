using DelegateClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CALNEMEX.Model;

namespace CALNEMEX.Radar
{
    /// <summary>
    /// 雷达协议. Frame: DB | code | total length (payload + 6, big-endian, 2 B) | payload | checksum | DC,
    /// where checksum is the low byte of the sum of code, both length bytes and the payload.
    /// </summary>
    public static class RadarProtocol
    {
        public static event TarListDelegate tarListEvent;
        public static event RadarInfoDelegate radarInfoEvent;
        public static event AlgoVersionDelegate algoVersionEvent;
        public static event AllParamsDelegate allParamsEvent;
        public static event InstallDelegate installEvent;
        public static event OtherParamsDelegate otherParamsEvent;
        public static event RoadInfoDelegate roadInfoEvent;
        public static event SnapshotDelegate snapshotEvent;
        public static event SnapshotDistanceDelegate snapshotDistanceEvent;
        public static event CarLimitDelegate carLimitEvent;
        public static event OutputInterfaceDelegate outputInterfaceEvent;
        public static event CancellationDelegate cancellationEvent;
        public static event RadarModeDelegate radarModeEvent;
        public static event FreqOrNormalModeDelegate freqOrNormalModeEvent;
        public static event EmissionPowerDelegate emissionPowerEvent;
        public static event FreqIdDelegate freqIdEvent;
        public static event TcpParamsDelegate tcpParamsEvent;
        public static event WifiParamsDelegate wifiParamsEvent;
        public static event WifiNameDelegate wifiNameEvent;
        public static event VDetectInitSNRDelegate vDetectInitSNREvent;
        public static event VDetectSNRByRStepDelegate vDetectSNRByRStepEvent;
        public static event VDetectMinEnergyDelegate vDetectMinEnergyEvent;
        public static event ComeRDetectSNRLimitDelegate comeRDetectSNRLimitEvent;
        public static event GoRDetectSNRLimitDelegate goRDetectSNRLimitEvent;
        public static event ClusterVxLimitDelegate clusterVxLimitEvent;
        public static event ClusterRyLimitDelegate clusterRyLimitEvent;
        public static event ObjectVxLimitDelegate objectVxLimitEvent;
        public static event ObjectRyLimitDelegate objectRyLimitEvent;
        public static event CombineRxLimitDelegate combineRxLimitEvent;
        public static event CombineRyLimitDelegate combineRyLimitEvent;
        public static event CollisionRxLimitDelegate collisionRxLimitEvent;
        public static event CollisionRyLimitDelegate collisionRyLimitEvent;
        public static event TriggleWidthDelegate triggleWidthEvent;
        public static event RadarRestartDelegate radarRestartEvent;
        public static event RadarResetDelegate radarResetEvent;
        public static event StaticTargetDetectDelegate staticTargetDetectEvent;
        public static event SaveAllParamsDelegate saveAllParamsEvent;
        public static event EnterSaveModeDelegate enterSaveModeEvent;
        public static event AcquistionEnableDelegate acquEnableEvent;
        public static event DelegateClass.RadarCalibrationDelegate radarCalibrationEvent;

        /// <summary>
        /// 打包: PackageFrame(0x7A) is DB 7A 00 06 80 DC, PackageFrame(130, {1}) is DB 82 00 07 01 8A DC.
        /// </summary>
        public static List<byte> PackageFrame(int code, List<byte> data = null)
        {
            int len = (data == null ? 0 : data.Count) + 6;
            List<byte> frame = new List<byte> { 0xDB, (byte)code, (byte)(len >> 8), (byte)len };
            if (data != null)
                frame.AddRange(data);
            frame.Add(CheckSum(frame, 1, frame.Count - 1));
            frame.Add(0xDC);
            return frame;
        }

        private static byte CheckSum(IList<byte> buf, int offset, int count)
        {
            int sum = 0;
            for (int i = offset; i < offset + count; i++)
                sum += buf[i];
            return (byte)sum;
        }

        /// <summary>
        /// Takes the first whole frame out of data. Bytes before a DB are dropped, a DB that does not
        /// start a valid frame (length below 6, no DC at its end, wrong checksum) is dropped too, and
        /// an incomplete frame stays in data for the next read. What is left in data is the new
        /// receive buffer.
        /// </summary>
        public static bool GetOneFrame(ref byte[] data, out int code, out List<byte> frame)
        {
            code = -1;
            frame = null;
            while (data != null && data.Length > 0)
            {
                int start = Array.IndexOf(data, (byte)0xDB);
                if (start < 0)
                {
                    data = new byte[0];
                    return false;
                }
                data = data.Skip(start).ToArray();
                if (data.Length < 4)
                    return false;
                int len = data[2] << 8 | data[3];
                if (len >= 6 && data.Length < len)
                    return false;
                if (len >= 6 && data[len - 1] == 0xDC && CheckSum(data, 1, len - 3) == data[len - 2])
                {
                    frame = data.Take(len).ToList();
                    code = data[1];
                    data = data.Skip(len).ToArray();
                    return true;
                }
                data = data.Skip(1).ToArray();
            }
            return false;
        }

        /// <summary>
        /// Replaces every occurrence of find in src with replace, scanning left to right.
        /// </summary>
        public static List<byte> ByteListConvert(List<byte> src, List<byte> find, List<byte> replace)
        {
            List<byte> result = new List<byte>();
            for (int i = 0; i < src.Count;)
            {
                if (find.Count > 0 && i + find.Count <= src.Count && src.GetRange(i, find.Count).SequenceEqual(find))
                {
                    result.AddRange(replace);
                    i += find.Count;
                }
                else
                    result.Add(src[i++]);
            }
            return result;
        }

        /*
         * 载荷格式. Ints are big-endian, floats the 4 little-endian bytes BitConverter gives, "/10"
         * marks tenths. The reply to a Set (code N+1) echoes the value the radar now holds and the
         * reply to a Get (N+3) carries it, both in the layout the Set sends:
         *   Install 6 B       AngleH s16/10, Height u16/10, EnergyLimit u16
         *   Params 5 B        Sensitivity u8, SpeedDown s16/10, SpeedUp s16/10
         *   Road 9 B          OriginX s8/10, RoadWidth1..6 u8/10, d4<<6|d3<<4|d2<<2|d1, d6<<2|d5
         *   Snapshot 1 B      direction;  SnapshotDistance 2 B  u16/10 m
         *   Limit 7 B         BigCarEnergy u16, BigCarCount u8, MotorVehicleEnergy u16, MotorVehicleCount u8, FilterNonVehicle u8
         *   Tcp 22 B          IP[4], Mask[4], Gateway[4], Port u16, AdcPort u16, MAC[6]
         *   Wifi 14 B         IP[4], Mask[4], Gateway[4], Port u16;  WifiName 16 B  name[8], password[8] ASCII
         *   1 B               radar mode, frequency/normal mode, emission power, output mask, cancellation, freq id
         *   2 B / 4 B         algorithm SNR and energy u16, algorithm limits float, TriggleWidth u16/10
         * Replies outside the parameter groups:
         *   Radar version (reply 101)    major, minor, patch ("x.y.z"), Hardware_Id u8, CompileTime 8 ASCII (yyyyMMdd), the rest Beam_Data
         *   Algorithm version (121)      major, minor, patch ("x.y.z")
         *   All parameters (125, the GetAllParams reply), 129 B, ParamsClass order: FreqId 1, Params 5,
         *     Install 6, Road 9, Limit 7, Tcp 22, Wifi 14, WifiName 16, OutputType 1, TriggleDistance u16/10,
         *     RadarMode 1, VInitSNR, VSNRByRangStep, VMinEnergy, RComeSNRLimit, RGoSNRLimit u16 each,
         *     Cluster Vx/Ry, Object Vx/Ry, Combine Rx/Ry, Collision Rx/Ry float each, TriggleWidth u16/10, Cancelation 1
         *   Target list (136, unasked)   FrameNo u16, count u8, then per target 8 B: ID u8, X s16 cm, Y s16 cm, V s16 0.1 km/h, E s8 dB
         *   Calibration (170)            roll float, pitch float (degrees)
         *   Save (97), Restart (103), Reset (105), static target (138), acquisition (131): 1 B, 1 = success / on
         */
        private static readonly Dictionary<FunctionCode, Action<bool, List<byte>>> groups = new Dictionary<FunctionCode, Action<bool, List<byte>>>
        {
            { FunctionCode.SetInstallParams, (r, d) => { ParamsClass p = Install(d, 0, new ParamsClass()); installEvent?.Invoke(r, new InstallParams { Angle_H = p.AngleH, Height = p.InstallHeight, EnergyLimit = p.EnergyLimit }); } },
            { FunctionCode.SetOtherParams, (r, d) => { ParamsClass p = Other(d, 0, new ParamsClass()); otherParamsEvent?.Invoke(r, new OtherParams { Sensitivity = p.Sensitivity, SpeedDown = p.SpeedDown, SpeedUp = p.SpeedUp }); } },
            { FunctionCode.SetRoadParams, (r, d) => roadInfoEvent?.Invoke(r, Road(d, 0, new ParamsClass())) },
            { FunctionCode.SetSnapshot, (r, d) => snapshotEvent?.Invoke(r, d[0]) },
            { FunctionCode.SetSnapshotDistance, (r, d) => snapshotDistanceEvent?.Invoke(r, U16(d, 0) / 10.0) },
            { FunctionCode.SetCarLimit, (r, d) => { ParamsClass p = Limit(d, 0, new ParamsClass()); carLimitEvent?.Invoke(r, new CarLimit { BigCarLimit = p.BigCarEnergy, BigCarLimitNum = p.BigCarCount, MotorVehicleLimit = p.MotorVehicleEnergy, MotorVehicleLimitNum = p.MotorVehicleCount, FilterNonVehicle = p.FilterNonVehicle ? 1 : 0 }); } },
            { FunctionCode.SetRadarMode, (r, d) => radarModeEvent?.Invoke(r, d[0]) },
            { FunctionCode.SetFreqOrNormalMode, (r, d) => freqOrNormalModeEvent?.Invoke(r, d[0]) },
            { FunctionCode.SetEmissionPower, (r, d) => emissionPowerEvent?.Invoke(r, d[0]) },
            { FunctionCode.SetOutputInterface, (r, d) => outputInterfaceEvent?.Invoke(r, d[0]) },
            { FunctionCode.SetCancellation, (r, d) => cancellationEvent?.Invoke(r, d[0]) },
            { FunctionCode.SetFreqId, (r, d) => freqIdEvent?.Invoke(r, d[0]) },
            { FunctionCode.SetTcpParams, (r, d) => tcpParamsEvent?.Invoke(r, Tcp(d, 0, new ParamsClass())) },
            { FunctionCode.SetWifiParams, (r, d) => wifiParamsEvent?.Invoke(r, Wifi(d, 0, new ParamsClass())) },
            { FunctionCode.SetWifiName, (r, d) => wifiNameEvent?.Invoke(r, WifiName(d, 0, new ParamsClass())) },
            { FunctionCode.SetVDetectInitSNR, (r, d) => vDetectInitSNREvent?.Invoke(r, U16(d, 0)) },
            { FunctionCode.SetVDetectSNRByRStep, (r, d) => vDetectSNRByRStepEvent?.Invoke(r, U16(d, 0)) },
            { FunctionCode.SetVDetectMinEnergy, (r, d) => vDetectMinEnergyEvent?.Invoke(r, U16(d, 0)) },
            { FunctionCode.SetComeRDetectSNRLimit, (r, d) => comeRDetectSNRLimitEvent?.Invoke(r, U16(d, 0)) },
            { FunctionCode.SetGoRDetectSNRLimit, (r, d) => goRDetectSNRLimitEvent?.Invoke(r, U16(d, 0)) },
            { FunctionCode.SetClusterVxLimit, (r, d) => clusterVxLimitEvent?.Invoke(r, F32(d, 0)) },
            { FunctionCode.SetClusterRyLimit, (r, d) => clusterRyLimitEvent?.Invoke(r, F32(d, 0)) },
            { FunctionCode.SetObjectVxLimit, (r, d) => objectVxLimitEvent?.Invoke(r, F32(d, 0)) },
            { FunctionCode.SetObjectRyLimit, (r, d) => objectRyLimitEvent?.Invoke(r, F32(d, 0)) },
            { FunctionCode.SetCombineRxLimit, (r, d) => combineRxLimitEvent?.Invoke(r, F32(d, 0)) },
            { FunctionCode.SetCombineRyLimit, (r, d) => combineRyLimitEvent?.Invoke(r, F32(d, 0)) },
            { FunctionCode.SetCollisionRxLimit, (r, d) => collisionRxLimitEvent?.Invoke(r, F32(d, 0)) },
            { FunctionCode.SetCollisionRyLimit, (r, d) => collisionRyLimitEvent?.Invoke(r, F32(d, 0)) },
            { FunctionCode.SetTriggleWidth, (r, d) => triggleWidthEvent?.Invoke(r, U16(d, 0) / 10f) },
        };

        /// <summary>
        /// 解析: raises the event for the frame's reply code; unknown codes are ignored. A payload
        /// too short for its layout throws, and RadarController logs the frame.
        /// </summary>
        public static void AnalysisFrame(List<byte> frame)
        {
            int code = frame[1];
            List<byte> d = frame.GetRange(4, frame.Count - 6);
            Action<bool, List<byte>> group;
            if (groups.TryGetValue((FunctionCode)(code - 1), out group))
                group(false, d);
            else if (groups.TryGetValue((FunctionCode)(code - 3), out group))
                group(true, d);
            else switch (code)
                {
                    case 100 + 1:
                        radarInfoEvent?.Invoke(new RadarInfo { Version = $"{d[0]}.{d[1]}.{d[2]}", Hardware_Id = d[3], CompileTime = Encoding.ASCII.GetString(d.ToArray(), 4, 8), Beam_Data = d.Skip(12).ToArray() });
                        break;
                    case 120 + 1:
                        algoVersionEvent?.Invoke($"{d[0]}.{d[1]}.{d[2]}");
                        break;
                    case (int)FunctionCode.GetAllParams + 1:
                        allParamsEvent?.Invoke(AllParams(d));
                        break;
                    case 0x88:
                        tarListEvent?.Invoke(Targets(d));
                        break;
                    case 0x8A:
                        staticTargetDetectEvent?.Invoke(d[0] == 1);
                        break;
                    case (int)FunctionCode.SaveParams + 1:
                        enterSaveModeEvent?.Invoke();
                        saveAllParamsEvent?.Invoke(d[0] == 1);
                        break;
                    case (int)FunctionCode.RadarRestart + 1:
                        radarRestartEvent?.Invoke(d[0] == 1);
                        break;
                    case (int)FunctionCode.RadarReset + 1:
                        radarResetEvent?.Invoke(d[0] == 1);
                        break;
                    case 130 + 1:
                        acquEnableEvent?.Invoke(d[0] == 1);
                        break;
                    case 0xA9 + 1:
                        radarCalibrationEvent?.Invoke(F32(d, 0), F32(d, 4));
                        break;
                }
        }

        private static int U16(List<byte> d, int i) => d[i] << 8 | d[i + 1];
        private static short S16(List<byte> d, int i) => (short)U16(d, i);
        private static float F32(List<byte> d, int i) => BitConverter.ToSingle(new[] { d[i], d[i + 1], d[i + 2], d[i + 3] }, 0);
        private static string Ip(List<byte> d, int i) => string.Join(".", d.GetRange(i, 4));
        private static string Ascii(List<byte> d, int i) => Encoding.ASCII.GetString(d.ToArray(), i, 8).TrimEnd('\0');

        private static ParamsClass Install(List<byte> d, int i, ParamsClass p)
        {
            p.AngleH = S16(d, i) / 10.0;
            p.InstallHeight = U16(d, i + 2) / 10.0;
            p.EnergyLimit = (ushort)U16(d, i + 4);
            return p;
        }

        private static ParamsClass Other(List<byte> d, int i, ParamsClass p)
        {
            p.Sensitivity = d[i];
            p.SpeedDown = S16(d, i + 1) / 10.0;
            p.SpeedUp = S16(d, i + 3) / 10.0;
            return p;
        }

        private static ParamsClass Road(List<byte> d, int i, ParamsClass p)
        {
            p.OriginX = (sbyte)d[i] / 10.0;
            p.RoadWidth1 = d[i + 1] / 10.0;
            p.RoadWidth2 = d[i + 2] / 10.0;
            p.RoadWidth3 = d[i + 3] / 10.0;
            p.RoadWidth4 = d[i + 4] / 10.0;
            p.RoadWidth5 = d[i + 5] / 10.0;
            p.RoadWidth6 = d[i + 6] / 10.0;
            int dirs = d[i + 7] | d[i + 8] << 8;
            p.RoadDirection1 = (EnumClass.Direction)(dirs & 3);
            p.RoadDirection2 = (EnumClass.Direction)(dirs >> 2 & 3);
            p.RoadDirection3 = (EnumClass.Direction)(dirs >> 4 & 3);
            p.RoadDirection4 = (EnumClass.Direction)(dirs >> 6 & 3);
            p.RoadDirection5 = (EnumClass.Direction)(dirs >> 8 & 3);
            p.RoadDirection6 = (EnumClass.Direction)(dirs >> 10 & 3);
            return p;
        }

        private static ParamsClass Limit(List<byte> d, int i, ParamsClass p)
        {
            p.BigCarEnergy = (ushort)U16(d, i);
            p.BigCarCount = d[i + 2];
            p.MotorVehicleEnergy = (ushort)U16(d, i + 3);
            p.MotorVehicleCount = d[i + 5];
            p.FilterNonVehicle = d[i + 6] == 1;
            return p;
        }

        private static ParamsClass Tcp(List<byte> d, int i, ParamsClass p)
        {
            p.TcpIp = Ip(d, i);
            p.TcpMask = Ip(d, i + 4);
            p.TcpGateway = Ip(d, i + 8);
            p.TcpPort = U16(d, i + 12);
            p.TcpAdcPort = U16(d, i + 14);
            p.MacAddress = BitConverter.ToString(d.ToArray(), i + 16, 6).Replace('-', ':');
            return p;
        }

        private static ParamsClass Wifi(List<byte> d, int i, ParamsClass p)
        {
            p.WifiIp = Ip(d, i);
            p.WifiMask = Ip(d, i + 4);
            p.WifiGateway = Ip(d, i + 8);
            p.WifiPort = U16(d, i + 12);
            return p;
        }

        private static ParamsClass WifiName(List<byte> d, int i, ParamsClass p)
        {
            p.WifiName = Ascii(d, i);
            p.WifiPassword = Ascii(d, i + 8);
            return p;
        }

        private static ParamsClass AllParams(List<byte> d)
        {
            ParamsClass p = new ParamsClass { FreqId = d[0] };
            Other(d, 1, p);
            Install(d, 6, p);
            Road(d, 12, p);
            Limit(d, 21, p);
            Tcp(d, 28, p);
            Wifi(d, 50, p);
            WifiName(d, 64, p);
            p.OutputType = d[80];
            p.TriggleDistance = U16(d, 81) / 10.0;
            p.RadarMode = d[83];
            p.VInitSNR = U16(d, 84);
            p.VSNRByRangStep = U16(d, 86);
            p.VMinEnergy = U16(d, 88);
            p.RComeSNRLimit = U16(d, 90);
            p.RGoSNRLimit = U16(d, 92);
            p.ClusterVxLimit = F32(d, 94);
            p.ClusterRyLimit = F32(d, 98);
            p.ObjectVxLimit = F32(d, 102);
            p.ObjectRyLimit = F32(d, 106);
            p.CombineRxLimit = F32(d, 110);
            p.CombineRyLimit = F32(d, 114);
            p.CollisionRxLimit = F32(d, 118);
            p.CollisionRyLimit = F32(d, 122);
            p.TriggleWidth = U16(d, 126) / 10f;
            p.Cancelation = d[128];
            return p;
        }

        private static DataSave Targets(List<byte> d)
        {
            DateTime now = DateTime.Now;
            DataSave tars = new DataSave { FrameNo = U16(d, 0), GetTime = now, Targets = new List<TargetInfo>() };
            for (int n = 0, i = 3; n < d[2]; n++, i += 8)
            {
                tars.Targets.Add(new TargetInfo
                {
                    TargetID = d[i],
                    Distance_Lat = S16(d, i + 1) / 100.0,
                    Distance_Long = S16(d, i + 3) / 100.0,
                    Velocity = S16(d, i + 5) / 10.0,
                    Energy = (sbyte)d[i + 7],
                    CreateTime = now
                });
            }
            return tars;
        }
    }
}
