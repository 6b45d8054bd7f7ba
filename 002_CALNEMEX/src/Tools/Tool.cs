/*
 * Shared static helpers for the WinForms and Sunny.UI front end. Some filter keystrokes in text
 * boxes and validate input strings: IP, MAC, number formats. Others clear, check and fill
 * controls, including refreshing serial-port combo boxes from the ports present. Byte helpers
 * build two-byte sign-magnitude values and one-byte checksums, and copy byte arrays into structs.
 * Others do plane geometry with circles, lines and segments. Also here: process memory trimming,
 * file reading, reflective property comparison, enum-to-list conversion and default culture
 * setting. The methods share no state apart from the process-wide effects of ClearMemory and
 * SetDefaultCulture.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CALNEMEX.Model;

namespace CALNEMEX.Tools
{
    public static class Tool
    {
        /// <summary>
        /// Windows API used by ClearMemory; passing -1 for both sizes asks Windows to trim the
        /// process working set.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process,
                                                              int minSize, int maxSize);

        /// <summary>
        /// 获取软件版本
        /// </summary>
        /// <returns></returns>
        public static string GetVersion()
        {
            // The result is "V" plus the assembly's file version, "" if the assembly has no
            // AssemblyFileVersionAttribute, or "V1.0.0" if reading it throws.
            string application_Version = "";
            try
            {
                application_Version = "";

                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly()
                                                  .GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyFileVersionAttribute fileVersionAttribute = (AssemblyFileVersionAttribute)attributes[0];
                    application_Version = "V" + fileVersionAttribute.Version;
                }


                return application_Version;
            }
            catch (Exception ex)
            {
                LogProc.Log.Error(ex.ToString());
                return "V1.0.0";
            }
        }
        /// <summary>
        /// 获取Dll版本
        /// </summary>
        /// <returns></returns>
        public static string GetAlgVersion()
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                LogProc.Log.Error(ex.ToString());
                return "V1.0.0";
            }
        }

        /// <summary>
        /// Marshals the first Marshal.SizeOf(T) bytes of the array into a T through an unmanaged
        /// block. The block is freed in finally even when the copy or conversion throws. An array
        /// shorter than that size makes Marshal.Copy throw.
        /// </summary>
        public static T BytesToStruct<T>(byte[] bytes)
        {
            int size = Marshal.SizeOf(typeof(T));
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, 0, ptr, size);
                return (T)Marshal.PtrToStructure(ptr, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Returns 0 or 1, never a count. It is 1 as soon as one direct child TextBox has empty
        /// text; nested panels are not searched.
        /// </summary>
        public static int ReNum(Panel pan)
        {
            int re = 0;
            foreach (Control businessControl in pan.Controls)
            {
                if (businessControl is TextBox && string.IsNullOrEmpty((businessControl as TextBox).Text))
                {
                    re++;
                    break;
                }
            }
            return re;
        }

        public static int ReNum(UIPanel pan)
        {
            int re = 0;
            foreach (Control businessControl in pan.Controls)
            {
                if (businessControl is UITextBox && string.IsNullOrEmpty((businessControl as UITextBox).Text))
                {
                    re++;
                    break;
                }
                else if (businessControl is UIColorPicker)
                {
                    var value = (businessControl as UIColorPicker).Value;
                }
            }
            return re;
        }

        /// <summary>
        /// Each of these four handlers matches the KeyPress event signature, so it can be attached
        /// directly to a TextBox; each only chooses the rule set that RestrictIn applies.
        /// </summary>
        public static void _KeyPressInt(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "HO", e);
        }

        public static void _KeyPressUInt(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "NU", e);
        }

        public static void _KeyPressFloat(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "HP", e);
        }

        public static void _KeyPressUFloat(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "NP", e);
        }

        /// <summary>
        /// 约束录入
        /// </summary>
        /// <param name="sender">TextBox控件</param>
        /// <param name="type">录入类型  HP：含小数的有符号数,NU：不含小数的无符号整数  HO：不含小数的有符号整数,NP：含小数的无符号数</param>
        /// <param name="e">KeyPressEventArgs</param>
        public static void RestrictIn(object sender, string type, KeyPressEventArgs e)
        {
            // Rejecting first and re-allowing only listed characters means an unknown type code,
            // or any other key, is swallowed; the later checks can only turn acceptance back into
            // rejection.
            e.Handled = true;//不允许输入任何字符

            // sender must be a TextBox; otherwise txt is null and reading its Text throws.
            TextBox txt = sender as TextBox;
            //先获取在控件文本框中删除选中文本后剩余的字符串
            string newstr = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength);

            //再将剩余的字符串插入到接收键入字符的插入符号的当前位置:
            string inputstr = newstr.Insert(txt.SelectionStart, e.KeyChar.ToString());

            // inputstr is the text as it would look after the key press, so rules such as "no
            // leading 00" check the result, e.g. "0" plus another '0' gives "00" and the key is
            // rejected.
            switch (type)
            {
                #region 含小数 有符号的录入
                case "HP":
                    // 允许输入数字，不允许输入字母和一些特殊符号
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)System.Windows.Forms.Keys.Back || e.KeyChar == '-' || e.KeyChar == '.')
                    {
                        e.Handled = false;//允许输入任何字符
                    }

                    //// 不允许重复输入"."
                    if ('.' == e.KeyChar && newstr.Contains("."))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }

                    //// 不允许重复输入"-"
                    if ('-' == e.KeyChar && (inputstr.IndexOf('-') != 0))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }
                    //// 不允许重复输入"-"
                    if ('-' == e.KeyChar && (inputstr.IndexOf('-') != 0))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }

                    //// 不允许"-."组合
                    if (inputstr.Contains("-."))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }
                    //// 不允许"-00"组合
                    if (inputstr.Contains("-00"))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }

                    //// 不允许"00"组合
                    if (inputstr.Contains("00") && (inputstr.IndexOf("00") == 0))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }
                    break;
                #endregion

                #region 不含小数 无符号的录入
                case "NU":

                    // 允许输入数字，不允许输入字母和一些特殊符号
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)System.Windows.Forms.Keys.Back)
                    {
                        e.Handled = false;//允许输入任何字符
                    }

                    //// 不允许重复输入"0"
                    if ('0' == e.KeyChar && (inputstr.Length != 1 && inputstr.IndexOf('0') == 0))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }

                    break;
                #endregion

                #region 含小数 无符号的录入
                case "NP":
                    // 允许输入数字和小数点，不允许输入字母和一些特殊符号
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)System.Windows.Forms.Keys.Back || e.KeyChar == '.')
                    {
                        e.Handled = false;//允许输入任何字符
                    }


                    //// 不允许重复输入"."
                    if ('.' == e.KeyChar && newstr.Contains("."))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }

                    //// 不允许"00"组合
                    if (inputstr.Contains("00") && (inputstr.IndexOf("00") == 0))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }

                    break;
                #endregion

                #region 不含小数 有符号的录入
                case "HO":

                    // 允许输入数字，不允许输入字母和一些特殊符号
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back || e.KeyChar == '-')
                    {
                        e.Handled = false;//允许输入任何字符
                    }


                    //// 不允许重复输入"-"
                    if ('-' == e.KeyChar && inputstr.IndexOf('-') != 0)
                    {
                        e.Handled = true;//不允许输入任何字符
                    }
                    //// 不允许重复输入"-"
                    if ('-' == e.KeyChar && inputstr.IndexOf('-') != 0)
                    {
                        e.Handled = true;//不允许输入任何字符
                    }

                    //// 不允许重复输入"0"
                    if ('0' == e.KeyChar && ((inputstr.Length != 1 && inputstr.IndexOf('0') == 0) || (inputstr.Contains("-") && inputstr.IndexOf('0') == 1)))
                    {
                        e.Handled = true;//不允许输入任何字符
                    }
                    break;
                    #endregion
            }
        }

 

        /// <summary>
        /// Collects and finalizes managed garbage first, then on NT-family Windows calls
        /// SetProcessWorkingSetSize(-1, -1) to trim the working set.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// True for null, for a string that is empty or only whitespace after Trim, and for DBNull;
        /// every other value, including 0, is false.
        /// </summary>
        public static bool IsNullOrEmpty<T>(T data)
        {
            if (data == null)
            {
                return true;
            }
            if (data.GetType() == typeof(string) && string.IsNullOrEmpty(data.ToString().Trim()))
            {
                return true;
            }
            if (data.GetType() == typeof(DBNull))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends one ICMP echo with a 2000 ms timeout; any status other than Success, or any
        /// exception such as a bad host name, gives false.
        /// </summary>
        public static bool Ping(string str_ip)
        {
            try
            {
                PingReply pr;
                using (Ping p = new Ping())
                    pr = p.Send(str_ip, 2000);
                if (pr.Status != IPStatus.Success)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        public static bool IsIP(this string ip)
        {
            if (IsNullOrEmpty(ip))
            {
                return false;
            }
            ip = ip.Trim();
            // Four dot-separated decimal parts, each 0 to 255; leading zeros are accepted, so
            // "001" passes as one part, and surrounding spaces were already trimmed.
            string pattern = @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$";
            return IsMatch(ip, pattern);
        }

        /// <summary>
        /// 正则校验
        /// </summary>
        /// <param name="input"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static bool IsMatch(string input, string pattern)
        {
            // Matching is case-insensitive unless the caller passes its own RegexOptions to the
            // other overload.
            return IsMatch(input, pattern, RegexOptions.IgnoreCase);
        }

        public static bool IsMatch(string input, string pattern, RegexOptions options)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(input, pattern, options);
        }

        /// <summary>
        /// 有符号数值转为两字节（最高位为符号位，其余为绝对值）
        /// </summary>
        /// <param name="num"></param>
        /// <param name="isReverse"></param>
        /// <returns></returns>
        public static List<byte> getUnSignedFromValue(Int16 num, bool isReverse = false)
        {
            List<byte> result = new List<byte>();
            byte high = 0, low = 0;
            if (num < 0)
            {
                high = (byte)((0x0000 - num) >> 8 & 0x7F | 0x80);
                low = (byte)((0x0000 - num) & 0xFF);
            }
            else
            {
                high = (byte)((num >> 8) & 0x7f);
                low = (byte)(num & 0xff);
            }
            if (isReverse)
            {
                result.Add(low);
                result.Add(high);
            }
            else
            {
                result.Add(high);
                result.Add(low);
            }

            return result;
        }

        /// <summary>
        /// 判断是否是浮点数(带小数点的数字，可带正负号)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsFloat(string str)
        {
            if (IsNullOrEmpty(str))
            {
                return false;
            }
            str = str.Trim();
            // Optional leading '-', digits, then an optional fraction, so "12" and "-3.5" match
            // but "+1", ".5" and "1." do not.
            string pattern = @"^(-?\d+)(\.\d+)?$";
            return IsMatch(str, pattern);
        }

        /// <summary>
        /// Adds len bytes starting at bufOffset and keeps only the low 8 bits, e.g. 0xFF + 0x02 =
        /// 0x101 gives 0x01. len 0 gives 0, and a range past the end of the list throws.
        /// </summary>
        public static byte GetCheckSum(List<byte> buf, int bufOffset, int len)
        {
            int checkSum = 0;
            for (int i = bufOffset; i < len + bufOffset; i++)
            {
                if (i == bufOffset)
                {
                    checkSum = buf[i];
                }
                else
                {
                    checkSum = checkSum + buf[i];
                }
            }
            return (byte)checkSum;
        }

        /// <summary>
        /// Spins the calling thread on a Stopwatch without yielding, so a UI thread stays
        /// unresponsive for the whole wait; zero or negative returns after one check.
        /// </summary>
        public static void Sleep(int milliseconds)
        {
            Stopwatch t = new Stopwatch();
            t.Start();
            do
            {

            } while (t.ElapsedMilliseconds < milliseconds);
            t.Stop();
        }

        /// <summary>  
        /// 获取圆与直线的交点  
        /// </summary>  
        /// <param name="center">圆的中心点</param>  
        /// <param name="radius">圆的半径</param>  
        /// <param name="p1">直线上的第一点</param>  
        /// <param name="p2">直线上的第二点</param>  
        /// <param name="result">交点(当没有交点时返回的是一个空Point点)</param>  
        /// <returns>没有交点返回false，有交点返回true(两个交点时result返回参数t较大的一个交点)</returns> 
        public static bool CircleIntersectsLine(PointF center, float radius, PointF p1, PointF p2, out PointF result)
        {
            result = new PointF();
            // Putting p1 + t·(p2 − p1) into the circle equation gives a·t² + b·t + c = 0. For
            // example, with center (0,0), r = 1, p1 (−2,0) and p2 (2,0), a = 16, b = −16, c = 3
            // and delta = 64.
            float diffX = p2.X - p1.X;
            float diffY = p2.Y - p1.Y;
            float a = diffX * diffX + diffY * diffY;
            float b = 2 * ((p1.X - center.X) * diffX + (p1.Y - center.Y) * diffY);
            float c = (p1.X - center.X) * (p1.X - center.X) + (p1.Y - center.Y) * (p1.Y - center.Y) - radius * radius;

            float delta = b * b - 4 * a * c;
            if (delta < 0) //delta小于0，方程无解，没有交点  
            {
                return false;
            }
            else if (delta == 0) //delta等于0，方程只有一个解，只有一个交点  
            {
                float t = -b / (2 * a);
                result.X = p1.X + t * diffX;
                result.Y = p1.Y + t * diffY;
                return true;
            }
            else//delta大于0，方程有两个解，有两个交点  
            {
                // The larger root for a > 0. In the worked example t1 = (16 + 8) / 32 = 0.75,
                // which gives (1,0). Because the whole infinite line is used, t may lie outside
                // 0..1.
                float t1 = (float)((-b + Math.Sqrt(delta)) / (2 * a));
                result.X = p1.X + t1 * diffX;
                result.Y = p1.Y + t1 * diffY;

                return true;
            }
        }

        /// <summary>  
        /// 获取圆与线段的交点  
        /// </summary>  
        /// <param name="center">圆的中心点</param>  
        /// <param name="radius">圆的半径</param>  
        /// <param name="p1">线段的起点</param>  
        /// <param name="p2">线段的终点</param>  
        /// <param name="result">交点(当没有交点时返回的是一个空Point点)</param>  
        /// <returns>没有交点返回false，一个交点返回true(线段与圆相切时有一个交点)，两个交点返回true(result返回的是与p1距离较近的一个交点)</returns>  
        public static bool CircleIntersectsLineSegment(PointF center, float radius, PointF p1, PointF p2, out PointF result)
        {
            result = new PointF();
            float diffX = p2.X - p1.X;
            float diffY = p2.Y - p1.Y;
            float a = diffX * diffX + diffY * diffY;
            float b = 2 * ((p1.X - center.X) * diffX + (p1.Y - center.Y) * diffY);
            float c = (p1.X - center.X) * (p1.X - center.X) + (p1.Y - center.Y) * (p1.Y - center.Y) - radius * radius;

            float delta = b * b - 4 * a * c;
            if (delta < 0) //delta小于0，方程无解，没有交点  
            {
                return false;
            }
            else if (delta == 0) //delta等于0，方程只有一个解，只有一个交点  
            {
                float t = -b / (2 * a);
                // t in 0..1 is the segment from p1 to p2; any other value is a point on the
                // extended line only.
                if (t < 0 || t > 1)//交点不在线段上，因为t是使用的线段的参数方程  
                {
                    return false;
                }
                result.X = p1.X + t * diffX;
                result.Y = p1.Y + t * diffY;
                return true;
            }
            else//delta大于0，方程有两个解，有两个交点  
            {
                float t1 = (float)((-b + Math.Sqrt(delta)) / (2 * a));
                float t2 = (float)((-b - Math.Sqrt(delta)) / (2 * a));
                if ((t1 < 0 || t1 > 1) && (t2 < 0 || t2 > 1))  //两个交点都不在线段上  
                {
                    return false;
                }
                else if ((t1 < 0 || t1 > 1) && (t2 >= 0 && t2 <= 1))//t1不在线段上，t2在线段上  
                {
                    result.X = p1.X + t2 * diffX;
                    result.Y = p1.Y + t2 * diffY;
                    return true;
                }
                else if ((t2 < 0 || t2 > 1) && (t1 >= 0 && t1 <= 1))//t1在线段上，t2不在线段上  
                {
                    result.X = p1.X + t1 * diffX;
                    result.Y = p1.Y + t1 * diffY;
                    return true;
                }
                else//两个交点都在线段上  
                {
                    // The smaller t is the crossing nearer p1. In the example t2 = 0.25 gives
                    // (−1,0) rather than (1,0).
                    float t = Math.Min(t1, t2);
                    result.X = p1.X + t * diffX;
                    result.Y = p1.Y + t * diffY;
                    return true;
                }
            }
        }


        public static void GetSerial(ComboBox cmb, string com)
        {
            // With no ports present the list is emptied and the selection is left to the ComboBox.
            string[] serial = SerialPort.GetPortNames();
            if (serial.Length == 0)
            {
                cmb.Items.Clear();

                return;
            }
            // When fewer ports exist than listed items, or a listed port is gone, the list is
            // rebuilt from scratch. Otherwise only names not yet listed are appended, so existing
            // items keep their order.
            if (serial.Length < cmb.Items.Count || cmb.Items.Cast<object>().Any(item => !serial.Contains(item.ToString())))
            {
                cmb.Items.Clear();
                cmb.Items.AddRange(serial);
                if (cmb.Items.Contains(com))
                {
                    cmb.SelectedIndex = cmb.Items.IndexOf(com);
                }
                else
                {
                    cmb.SelectedIndex = 0;
                }
            }
            else
            {
                for (int i = 0; i < serial.Length; i++)
                {
                    // Newly found ports go to the end of the list. After each one, com is
                    // reselected if it is listed, but when the new port is the first system port,
                    // index 0 is selected instead.
                    if (!cmb.Items.Contains(serial[i]))
                    {
                        cmb.Items.Add(serial[i]);
                        if (cmb.Items.Contains(com))
                        {
                            cmb.SelectedIndex = cmb.Items.IndexOf(com);
                        }
                        if (i == 0)
                        {
                            cmb.SelectedIndex = 0;
                        }
                    }
                }
            }
        }
        public static void GetSerial(UIComboBox cmb, string com)
        {
            string[] serial = SerialPort.GetPortNames();
            if (serial.Length == 0)
            {
                cmb.Items.Clear();
                return;
            }
            // Unlike the ComboBox overload, this rebuilds only when fewer ports exist than listed
            // items; a port replaced by another name of equal count is appended rather than
            // triggering a rebuild.
            if (serial.Length < cmb.Items.Count)
            {
                cmb.Items.Clear();
                cmb.Items.AddRange(serial);
                if (cmb.Items.Contains(com))
                {
                    cmb.SelectedIndex = cmb.Items.IndexOf(com);
                }
                else
                {
                    cmb.SelectedIndex = 0;
                }
            }
            else
            {
                for (int i = 0; i < serial.Length; i++)
                {
                    if (!cmb.Items.Contains(serial[i]))
                    {
                        cmb.Items.Add(serial[i]);
                        if (cmb.Items.Contains(com))
                        {
                            cmb.SelectedIndex = cmb.Items.IndexOf(com);
                        }
                        if (i == 0)
                        {
                            cmb.SelectedIndex = 0;
                        }
                    }
                }
            }
        }



        public static byte[] ReadFileData(string str_Path)
        {
            try
            {
                // Reads the whole file with one Read into an array sized to the file length. Any
                // failure, such as a missing file or denied access, is logged and gives null.
                FileStream fs = new FileStream(str_Path, FileMode.Open, FileAccess.Read);
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);
                fs.Flush();
                fs.Close();
                return buffer;
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("ReadFileData Ex\r\n" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 比较两个对象是否相等
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="one"></param>
        /// <param name="other"></param>
        /// <returns></returns>
        public static bool CompareFields<T>(T one, T other)
        {
            // Compares every public property of the static type T with object.Equals and returns
            // false at the first difference; a type without public properties compares equal.
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (PropertyInfo item in properties)
            {
                object o1 = item.GetValue(one);
                object o2 = item.GetValue(other);
                if (!object.Equals(o1, o2))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 校验MAC地址格式
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        public static bool ValidateMacAddress(this string macAddress)
        {
            // 匹配 MAC 地址的正则表达式
            string pattern = @"^([0-9A-Fa-f]{2}[:]){5}([0-9A-Fa-f]{2})$";

            // Six two-digit hex groups separated only by colons; hyphen-separated or dotless forms
            // fail.
            return Regex.IsMatch(macAddress, pattern, RegexOptions.IgnoreCase);
        }

        public static void SetBaudRateValues(UIComboBox comboBox, Type enumType)
        {
            // The enum's underlying type must be int, since unboxing each value to int otherwise
            // throws InvalidCastException. Items follow Enum.GetValues order, which is sorted by
            // value.
            if (Enum.GetValues(enumType) == null) return;
            comboBox.Items.Clear();
            foreach (var item in Enum.GetValues(enumType))
            {
                comboBox.Items.Add(((int)item).ToString());
            }
        }

        public static void ClearControl(Control control)
        {

            if (control.HasChildren)
            {
                // Only direct children are reset; controls inside nested containers keep their
                // values.
                foreach (Control item in control.Controls)
                {
                    if (item is UITextBox)
                    {
                        item.Text = string.Empty;
                    }
                    else if (item is UIComboBox)
                    {
                        (item as UIComboBox).SelectedIndex = -1;
                    }
                    else if (item is UICheckBox)
                    {
                        (item as UICheckBox).Checked = false;
                    }
                }
            }

        }

        public static bool ControlChildIsEmpty(Control control)
        {
            if (control.HasChildren)
            {
                // True at the first direct child UITextBox with empty text or UIComboBox with no
                // selection; other control types and nested children are not checked.
                foreach (Control item in control.Controls)
                {
                    if (item is UITextBox)
                    {
                        if (string.IsNullOrEmpty((item as UITextBox).Text))
                        {
                            return true;
                        }
                    }
                    else if (item is UIComboBox)
                    {
                        if ((item as UIComboBox).SelectedIndex < 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public static bool AreInSameSubnet(this IPAddress ipAddress, IPAddress gateway, IPAddress subnetMask)
        {
            // 将IP地址转换为字节数组
            byte[] ipAddressBytes = ipAddress.GetAddressBytes();
            byte[] gatewayBytes = gateway.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // 如果IP地址是无效的，返回false
            if (ipAddressBytes.Length != 4 || gatewayBytes.Length != 4 || subnetMaskBytes.Length != 4)
            {
                return false;
            }

            // 将字节数组转换为整数
            int ipAddressInt = BitConverter.ToInt32(ipAddressBytes, 0);
            int gatewayInt = BitConverter.ToInt32(gatewayBytes, 0);
            int subnetMaskInt = BitConverter.ToInt32(subnetMaskBytes, 0);

            // 计算两个IP地址的网络部分是否相同
            int ipAddressNetwork = ipAddressInt & subnetMaskInt;
            int gatewayNetwork = gatewayInt & subnetMaskInt;

            // 判断两个IP地址是否在同一子网中
            return ipAddressNetwork == gatewayNetwork;
        }

        /// <summary>
        /// 枚举获取Value
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static List<KeyValuePairs> EnumToKeyValues(Type type)
        {
            List<KeyValuePairs> pairs = new List<KeyValuePairs>();
            foreach (var name in Enum.GetNames(type))
            {
                // Keys are the LanguageManager translation of each enum name and values its int
                // value, in the value-sorted order of Enum.GetNames.
                pairs.Add(new KeyValuePairs() { Key = LanguageLib.LanguageManager.Instance[name], Value = (int)Enum.Parse(type, name) });
            }
            return pairs;
        }

        /// <summary>
        /// 该方法用于将DefaultThread的CurrentCulture和CurrentUICulture设置为传入的CultureInfo对象
        /// </summary>
        /// <param name="culture"></param>
        public static void SetDefaultCulture(CultureInfo culture)
        {
            // Writes CultureInfo's private static default-culture fields by reflection. Each pair
            // of field names is tried in its own try, and a failing attempt is ignored; if neither
            // pair exists, nothing changes and no error surfaces.
            Type t = typeof(CultureInfo);
            try
            {
                t.InvokeMember("s_userDefaultCulture", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.SetField, null, culture, new object[] { culture });
                t.InvokeMember("s_userDefaultUICulture", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.SetField, null, culture, new object[] { culture });
            }
            catch
            {
            }
            // 兼容 .net 4.0
            try
            {
                t.InvokeMember("m_userDefaultCulture", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.SetField, null, culture, new object[] { culture });
                t.InvokeMember("m_userDefaultUICulture", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.SetField, null, culture, new object[] { culture });
            }
            catch
            {
            }
        }
    }
}
