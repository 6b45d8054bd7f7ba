using bool_t = System.Boolean;
using uint8_t = System.Byte;
using uint16_t = System.UInt16;
using float_t = System.Single;

namespace CALNEMEX.Model
{
    /// <summary>
    /// 雷达参数类型
    /// </summary>
    public class ParamsClass
    {
        /// <summary>
        /// 频率ID
        /// </summary>
        public uint16_t FreqId { get; set; }
        /// <summary>
        /// 灵敏度
        /// </summary>
        public uint16_t Sensitivity { get; set; }
        /// <summary>
        /// 速度下限
        /// </summary>
        public double SpeedDown { get; set; }
        /// <summary>
        /// 速度上限
        /// </summary>
        public double SpeedUp { get; set; }
        /// <summary>
        /// 波束角
        /// </summary>
        public double AngleH { get; set; }
        /// <summary>
        /// 安装高度
        /// </summary>
        public double InstallHeight { get; set; }
        /// <summary>
        /// 能量限值
        /// </summary>
        public uint16_t EnergyLimit { get; set; }
        /// <summary>
        /// 原点偏移
        /// </summary>
        public double OriginX { get; set; }
        /// <summary>
        /// 道路宽度1
        /// </summary>
        public double RoadWidth1 { get; set; }
        /// <summary>
        /// 道路宽度2
        /// </summary>
        public double RoadWidth2 { get; set; }
        /// <summary>
        /// 道路宽度3
        /// </summary>
        public double RoadWidth3 { get; set; }
        /// <summary>
        /// 道路宽度4 
        /// </summary>
        public double RoadWidth4 { get; set; }
        /// <summary>
        /// 道路宽度5
        /// </summary>
        public double RoadWidth5 { get; set; }
        /// <summary>
        /// 道路宽度6
        /// </summary>
        public double RoadWidth6 { get; set; }
        /// <summary>
        /// 行使方向配置（统一设置）
        /// </summary>
        public EnumClass.Direction SnapshotDirection { get; set; }
        /// <summary>
        /// 行使方向配置(分道路）1
        /// </summary>
        public EnumClass.Direction RoadDirection1 { get; set; }
        /// <summary>
        /// 行使方向配置(分道路）2
        /// </summary>
        public EnumClass.Direction RoadDirection2 { get; set; }
        /// <summary>
        /// 行使方向配置(分道路）3
        /// </summary>
        public EnumClass.Direction RoadDirection3 { get; set; }
        /// <summary>
        /// 行使方向配置(分道路）4
        /// </summary>
        public EnumClass.Direction RoadDirection4 { get; set; }
        /// <summary>
        /// 行使方向配置(分道路）5
        /// </summary>
        public EnumClass.Direction RoadDirection5 { get; set; }
        /// <summary>
        /// 行使方向配置(分道路）6 
        /// </summary>
        public EnumClass.Direction RoadDirection6 { get; set; }
        /// <summary>
        /// 大车能量限值
        /// </summary>
        public uint16_t BigCarEnergy { get; set; }
        /// <summary>
        /// 大车计数限值
        /// </summary>
        public uint16_t BigCarCount { get; set; }
        /// <summary>
        /// 小车能量限值
        /// </summary>
        public uint16_t MotorVehicleEnergy { get; set; }
        /// <summary>
        /// 小车计数限值
        /// </summary>
        public uint16_t MotorVehicleCount { get; set; }
        /// <summary>
        /// 非机动车过滤
        /// </summary>
        public bool_t FilterNonVehicle { get; set; }
        /// <summary>
        /// Tcp地址IP
        /// </summary>
        public string TcpIp { get; set; }
        /// <summary>
        /// Tcp地址Mask
        /// </summary>
        public string TcpMask { get; set; }
        /// <summary>
        /// Tcp地址网关
        /// </summary>
        public string TcpGateway { get; set; }
        /// <summary>
        /// Tcp端口
        /// </summary>
        public int TcpPort { get; set; }
        /// <summary>
        /// Tcp端口
        /// </summary>
        public int TcpAdcPort { get; set; }
        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// WifiIP
        /// </summary>
        public string WifiIp { get; set; }
        /// <summary>
        /// WifiMask
        /// </summary>
        public string WifiMask { get; set; }
        /// <summary>
        /// Wifi网关
        /// </summary>
        public string WifiGateway { get; set; }
        /// <summary>
        /// Wifi端口
        /// </summary>
        public int WifiPort { get; set; }
        /// <summary>
        /// Wifi名字
        /// </summary>
        public string WifiName { get; set; }
        /// <summary>
        /// Wifi密码
        /// </summary>
        public string WifiPassword { get; set; }
        /// <summary>
        /// 结果输出使能
        /// </summary>
        public int OutputType { get; set; }
        /// <summary>
        /// 触发距离
        /// </summary>
        public double TriggleDistance { get; set; }
        /// <summary>
        /// 是否开启路测模式 0-雷达路测模式 1-串口路测模式
        /// </summary>
        public int RadarMode { get; set; }
        /// <summary>
        /// 最小初始化门限
        /// </summary>
        public int VInitSNR { get; set; }
        /// <summary>
        /// 距离能量调节SNR
        /// </summary>
        public int VSNRByRangStep { get; set; }
        /// <summary>
        /// 最小能量限值
        /// </summary>
        public int VMinEnergy { get; set; }
        /// <summary>
        /// 来向校正门限
        /// </summary>
        public int RComeSNRLimit { get; set; }
        /// <summary>
        /// 去向校正门限
        /// </summary>
        public int RGoSNRLimit { get; set; }
        /// <summary>
        /// 聚类径向速度门限
        /// </summary>
        public float ClusterVxLimit { get; set; }
        /// <summary>
        /// 聚类纵向速度门限
        /// </summary>
        public float ClusterRyLimit { get; set; }
        /// <summary>
        /// 目标跟踪径向速度门限
        /// </summary>
        public float ObjectVxLimit { get; set; }
        /// <summary>
        /// 目标跟踪纵向速度门限
        /// </summary>
        public float ObjectRyLimit { get; set; }
        /// <summary>
        /// 聚类合并遍历X门限
        /// </summary>
        public float CombineRxLimit { get; set; }
        /// <summary>
        /// 聚类合并遍历Y门限
        /// </summary>
        public float CombineRyLimit { get; set; }
        /// <summary>
        /// 目标碰撞X遍历门限
        /// </summary>
        public float CollisionRxLimit { get; set; }
        /// <summary>
        /// 目标碰撞Y遍历门限
        /// </summary>
        public float CollisionRyLimit { get; set; }
        /// <summary>
        /// 道路宽度过滤
        /// </summary>
        public float TriggleWidth { get; set; }
        /// <summary>
        /// Y向目标抵消的俯仰角使能
        /// </summary>
        public int Cancelation { get; set; }
    }
}
