/*
 * Caches the application's settings in static fields and writes every change through to ConfigXML.
 * Init must run first: it fills each field from the XML settings, using a hard-coded default for
 * missing keys. Before Init runs, the getters return null, 0 or false. Each setter calls
 * ConfigXML.SetKeyValue, which rewrites the file, and then updates its field; string setters
 * ignore null. TarLength and TarWidth change only memory until SetTarSize stores both as one
 * value.
 */
using System;

namespace CALNEMEX.Tools
{
    /// <summary>
    /// 参数读取
    /// </summary>
    public class ParamsRead
    {
        /// <summary>
        /// Null until Init runs; after Init it is "Blue" if the key is missing.
        /// </summary>
        private static string _FormStyle;
        public static string FormStyle
        {
            get { return _FormStyle; }
            // A null value is dropped, so neither the file nor the field changes. Otherwise the
            // file is written before the field. Because SetKeyValue logs instead of throwing, the
            // field takes the new value even when the key is absent from the file or the save
            // fails. Memory and file then disagree until the next Init after a reload.
            set
            {
                if (value != null)
                {
                    // ToString on a string returns the same text, so the stored value is exactly
                    // what was assigned.
                    ConfigXML.SetKeyValue("FormStyle", value.ToString());
                    _FormStyle = value;
                }
            }
        }
        private static string _ConnType;
        public static string ConnType
        {
            get { return _ConnType; }
            set
            {
                if (value != null)
                {
                    ConfigXML.SetKeyValue("ConnType", value.ToString());
                    _ConnType = value;
                }
            }
        }
        private static string _RadarIP;
        public static string RadarIP
        {
            get { return _RadarIP; }
            set
            {
                if (value != null)
                {
                    ConfigXML.SetKeyValue("RadarIP", value.ToString());
                    _RadarIP = value;
                }
            }
        }
        private static int _RadarPort;
        public static int RadarPort
        {
            get { return _RadarPort; }
            // Value-type setters have no null branch, so every assignment rewrites the whole
            // config file, even one of the current value.
            set
            {
                ConfigXML.SetKeyValue("RadarPort", value.ToString());
                _RadarPort = value;
            }
        }
        private static string _SerialNum;
        public static string SerialNum
        {
            get { return _SerialNum; }
            set
            {
                if (value != null)
                {
                    ConfigXML.SetKeyValue("SerialNum", value.ToString());
                    _SerialNum = value;
                }
            }
        }
        private static int _COM_Baud;
        public static int COM_Baud
        {
            get { return _COM_Baud; }
            set
            {
                // Stored as decimal text, so 115200 becomes "115200", which Init reads back with
                // int.Parse.
                ConfigXML.SetKeyValue("COM_Baud", value.ToString());
                _COM_Baud = value;
            }
        }

        private static int _XMin;
        public static int XMin
        {
            get { return _XMin; }
            set
            {
                // XMin and XMax are stored separately, and no ordering between them is checked
                // here. Setting both costs two file writes.
                ConfigXML.SetKeyValue("XMin", value.ToString());
                _XMin = value;
            }
        }
        private static int _XMax;
        public static int XMax
        {
            get { return _XMax; }
            set
            {
                ConfigXML.SetKeyValue("XMax", value.ToString());
                _XMax = value;
            }
        }
        private static int _YMin;
        public static int YMin
        {
            get { return _YMin; }
            set
            {
                ConfigXML.SetKeyValue("YMin", value.ToString());
                _YMin = value;
            }
        }
        private static int _YMax;
        public static int YMax
        {
            get { return _YMax; }
            set
            {
                ConfigXML.SetKeyValue("YMax", value.ToString());
                _YMax = value;
            }
        }

        private static int _ImageSize;
        public static int ImageSize
        {
            get { return _ImageSize; }
            set
            {
                ConfigXML.SetKeyValue("ImageSize", value.ToString());
                _ImageSize = value;
            }
        }
        private static int _TarLength;
        public static int TarLength
        {
            get { return _TarLength; }
            // Only memory changes here; the value reaches the file when SetTarSize is called.
            set
            {
                _TarLength = value;
            }
        }
        private static int _TarWidth;
        public static int TarWidth
        {
            get { return _TarWidth; }
            set
            {
                _TarWidth = value;
            }
        }
        /// <summary>
        /// Writes length, then width, as one comma-separated value, the format Init splits: length
        /// 5 and width 3 give "5,3". Call it after assigning TarLength and TarWidth, or their new
        /// values are not persisted.
        /// </summary>
        public static void SetTarSize()
        {
            ConfigXML.SetKeyValue("TarSize", string.Format("{0},{1}", _TarLength, _TarWidth));
        }

        /// <summary>
        /// 是否显示目标图标
        /// </summary>
        private static bool _B_Image;

        public static bool B_Image
        {
            get { return _B_Image; }
            set
            {
                // bool.ToString writes "True" or "False", and bool.Parse in Init ignores case, so
                // the value round-trips.
                ConfigXML.SetKeyValue("B_Image", value.ToString());
                _B_Image = value;
            }
        }

        private static bool _B_DrawRadarFlag ;
        public static bool B_DrawRadarFlag
        {
            get { return _B_DrawRadarFlag; }
            set
            {
                ConfigXML.SetKeyValue("B_DrawRadarFlag", value.ToString());
                _B_DrawRadarFlag = value;
            }
        }

        private static bool _B_DrawTriggleLine;
        public static bool B_DrawTriggleLine
        {
            get { return _B_DrawTriggleLine; }
            set
            {
                ConfigXML.SetKeyValue("B_DrawTriggleLine", value.ToString());
                _B_DrawTriggleLine = value;
            }
        }

        private static bool _B_DrawAngleH;
        public static bool B_DrawAngleH
        {
            get { return _B_DrawAngleH; }
            set
            {
                ConfigXML.SetKeyValue("B_DrawAngleH", value.ToString());
                _B_DrawAngleH = value;
            }
        }


        /// <summary>
        /// tcp超时时间静态属性
        /// </summary>
        private static int _SetOuttime;

        public static int SetOuttime
        {
            get { return _SetOuttime; }
            set
            {
                // Init falls back to 1000 only when the key is missing, not when its value is
                // empty.
                ConfigXML.SetKeyValue("SetOuttime", value.ToString());
                _SetOuttime = value;
            }
        }

        /// <summary>
        /// 图片颜色
        /// </summary>
        private static string _ImageColor;
        public static string ImageColor
        {
            get { return _ImageColor; }
            set
            {
                if (value != null)
                {
                    ConfigXML.SetKeyValue("ImageColor", value.ToString());
                    _ImageColor = value;
                }
            }
        }
        private static int _TargetColor;
        public static int TargetColor
        {
            get { return _TargetColor; }
            set
            {
                ConfigXML.SetKeyValue("TargetColor", value.ToString());
                _TargetColor = value;
            }
        }

        private static int _TargetTextColor;
        public static int TargetTextColor
        {
            get { return _TargetTextColor; }
            set
            {
                ConfigXML.SetKeyValue("TargetTextColor", value.ToString());
                _TargetTextColor = value;
            }
        }

        /// <summary>
        /// 是否在图标前面显示目标速度
        /// </summary>
        private static bool _Show_V;

        public static bool Show_V
        {
            get { return _Show_V; }
            set
            {
                ConfigXML.SetKeyValue("Show_V", value.ToString());
                _Show_V = value;
            }
        }
        /// <summary>
        /// false为km/h,true为mm/s
        /// </summary>
        private static bool _VelocityUnit;
        public static bool VelocityUnit
        {
            get { return _VelocityUnit; }
            set
            {
                // When the key is missing, Init defaults this to true, unlike the Show_ flags,
                // which default to false.
                ConfigXML.SetKeyValue("VelocityUnit", value.ToString());
                _VelocityUnit = value;
            }
        }
        private static bool _Show_X;
        public static bool Show_X
        {
            get { return _Show_X; }
            set
            {
                ConfigXML.SetKeyValue("Show_X", value.ToString());
                _Show_X = value;
            }
        }
        private static bool _Show_Y;
        public static bool Show_Y
        {
            get { return _Show_Y; }
            set
            {
                ConfigXML.SetKeyValue("Show_Y", value.ToString());
                _Show_Y = value;
            }
        }
        private static bool _Show_E;
        public static bool Show_E
        {
            get { return _Show_E; }
            set
            {
                ConfigXML.SetKeyValue("Show_E", value.ToString());
                _Show_E = value;
            }
        }
        private static bool _Show_ID;
        public static bool Show_ID
        {
            get { return _Show_ID; }
            set
            {
                ConfigXML.SetKeyValue("Show_ID", value.ToString());
                _Show_ID = value;
            }
        }
        /// <summary>
        /// 选择中英文
        /// </summary>
        private static string _Language;
        public static string Language
        {
            get { return _Language; }
            set
            {
                // Null is ignored, as in the other string settings. Init defaults to "zh-CN" when
                // the key is missing.
                if (value != null)
                {
                    ConfigXML.SetKeyValue("Language", value.ToString());
                    _Language = value;
                }
            }
        }

        /// <summary>
        /// 采集功能
        /// </summary>
        private static bool _B_ShowAcquFunc;

        public static bool B_ShowAcquFunc
        {
            get { return _B_ShowAcquFunc; }
            set
            {
                ConfigXML.SetKeyValue("B_ShowAcquFunc", value.ToString());
                _B_ShowAcquFunc = value;
            }
        }
        /// <summary>
        /// 显示算法切换页面
        /// </summary>
        private static bool _B_ShowAlgoTabPage;

        public static bool B_ShowAlgoTabPage
        {
            get { return _B_ShowAlgoTabPage; }
            set
            {
                ConfigXML.SetKeyValue("B_ShowAlgoTabPage", value.ToString());
                _B_ShowAlgoTabPage = value;
            }
        }

        private static bool _B_AlgoDescription;
        public static bool B_AlgoDescription
        {
            get { return _B_AlgoDescription; }
            set
            {
                ConfigXML.SetKeyValue("B_AlgoDescription", value.ToString());
                _B_AlgoDescription = value;
            }
        }

        private static bool _B_SaveData;
        public static bool B_SaveData
        {
            get { return _B_SaveData; }
            set
            {
                ConfigXML.SetKeyValue("B_SaveData", value.ToString());
                _B_SaveData = value;
            }
        }

        private static string _SavePath;
        public static string SavePath
        {
            get { return _SavePath; }
            set
            {
                if (value != null)
                {
                    ConfigXML.SetKeyValue("SavePath", value.ToString());
                    _SavePath = value;
                }
            }
        }

        private static int _TimeInteval;
        public static int TimeInteval
        {
            get { return _TimeInteval; }
            set
            {
                ConfigXML.SetKeyValue("TimeInteval", value.ToString());
                _TimeInteval = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public static void Init()
        {
            try
            {
                // GetKeyString returns the default only for a missing key. A key without a value
                // attribute returns an empty string, which int.Parse and bool.Parse reject, so the
                // load ends at that line.
                _FormStyle = ConfigXML.GetKeyString("FormStyle", "Blue");
                _ConnType = ConfigXML.GetKeyString("ConnType", "TCP");
                _RadarIP = ConfigXML.GetKeyString("RadarIP", "192.168.10.123");
                // Numeric settings go through GetKeyString and then int.Parse rather than
                // GetKeyInt, so a bad value throws here instead of falling back to the default.
                _RadarPort = int.Parse(ConfigXML.GetKeyString("RadarPort", "50000"));
                _SerialNum = ConfigXML.GetKeyString("SerialNum", "COM3");
                _COM_Baud = int.Parse(ConfigXML.GetKeyString("COM_Baud", "115200"));
                _XMin = int.Parse(ConfigXML.GetKeyString("XMin", "-50"));
                _XMax = int.Parse(ConfigXML.GetKeyString("XMax", "50"));
                _YMin = int.Parse(ConfigXML.GetKeyString("YMin", "0"));
                _YMax = int.Parse(ConfigXML.GetKeyString("YMax", "150"));
                _ImageSize = int.Parse(ConfigXML.GetKeyString("ImageSize", "20"));
                // bool.Parse ignores case, so the stored "True"/"False" and the lower-case
                // defaults both parse.
                _B_Image = bool.Parse(ConfigXML.GetKeyString("B_Image", "true"));
                _B_DrawRadarFlag = bool.Parse(ConfigXML.GetKeyString("B_DrawRadarFlag", "true"));
                _B_DrawTriggleLine = bool.Parse(ConfigXML.GetKeyString("B_DrawTriggleLine", "true"));
                _B_DrawAngleH = bool.Parse(ConfigXML.GetKeyString("B_DrawAngleH", "true"));
                _ImageColor = ConfigXML.GetKeyString("ImageColor", "");
                _TargetColor = int.Parse(ConfigXML.GetKeyString("TargetColor", "0"));
                _TargetTextColor = int.Parse(ConfigXML.GetKeyString("TargetTextColor", "0"));
                _Show_V = bool.Parse(ConfigXML.GetKeyString("Show_V", "False"));
                _VelocityUnit =  bool.Parse(ConfigXML.GetKeyString("VelocityUnit", "True"));
                _Show_ID = bool.Parse(ConfigXML.GetKeyString("Show_ID","False"));
                _Show_X = bool.Parse(ConfigXML.GetKeyString("Show_X", "False"));
                _Show_Y = bool.Parse(ConfigXML.GetKeyString("Show_Y", "False"));
                _Show_E = bool.Parse(ConfigXML.GetKeyString("Show_E", "False"));
                _SetOuttime = int.Parse(ConfigXML.GetKeyString("SetOuttime", "1000"));
                _Language = ConfigXML.GetKeyString("Language", "zh-CN");
                _B_ShowAcquFunc = bool.Parse(ConfigXML.GetKeyString("B_ShowAcquFunc", "False"));
                _B_ShowAlgoTabPage = bool.Parse(ConfigXML.GetKeyString("B_ShowAlgoTabPage", "False"));
                _B_AlgoDescription = bool.Parse(ConfigXML.GetKeyString("B_AlgoDescription", "False"));
                _B_SaveData = bool.Parse(ConfigXML.GetKeyString("B_SaveData", "False"));
                _SavePath = ConfigXML.GetKeyString("SavePath", "C://");
                _TimeInteval = int.Parse( ConfigXML.GetKeyString("TimeInteval", "2"));

                // A missing key gives "2,4", which sets length 2 and width 4.
                string tar = ConfigXML.GetKeyString("TarSize", "2,4");
                string[] strTar = tar.Split(',');
                // A split that does not give exactly two parts, such as "3" or "1,2,3", leaves
                // both fields untouched.
                if (strTar != null && strTar.Length == 2)
                {
                    // int.TryParse always assigns its out argument, 0 on failure, so these presets
                    // are overwritten: "x,4" yields length 0 and width 4.
                    _TarLength = 4;
                    _TarWidth = 2;
                    int.TryParse(strTar[0], out _TarLength);
                    int.TryParse(strTar[1], out _TarWidth);
                }
             
            }
            catch (Exception ex)
            {
                // The exception is only logged. Init returns normally, keeping whatever fields
                // were loaded before the failure.
                LogProc.Log.Error("ParamsRead Init Ex\r\n" + ex.ToString());
            }
        }

    }
}
