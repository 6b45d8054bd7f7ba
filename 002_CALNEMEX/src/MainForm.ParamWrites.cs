#define CCTV
#define newModbus
using LanguageLib;
using LogProc;
using NPlot.Windows;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Sockets;
using System.Reflection.Emit;
using System.Runtime;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sunny.UI;
using CALNEMEX.Model;
using CALNEMEX.Properties;
using CALNEMEX.Radar;
using static CALNEMEX.Radar.RadarProtocol;
using CALNEMEX.Tools;
#if newModbus
#if CCTV
#endif
#endif
namespace CALNEMEX
{
	public partial class MainForm : UIForm
{
		private void setFreqOrNormalMode(object data, object num)
		{
			int num2 = (int)num;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 1)
			{
				return;
			}
			string text = ModeToString(list[0]);
			Invoke((Action)delegate
			{
				btn_FreqMode.Enabled = false;
				btn_NormalMode.Enabled = false;
			});
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetFreqOrNormalMode, list) && num2 == indexTemp)
				{
					ShowSuccessTip(string.Format(LanguageManager.Instance["EnterModeSuccessed"], text), 3000);
				}
				else
				{
					ShowErrorTip(string.Format(LanguageManager.Instance["EnterModeFailed"], text), 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setFreqOrNormalMode Ex \r\n " + ex.ToString());
			}
			finally
			{
				Invoke((Action)delegate
				{
					btn_FreqMode.Enabled = true;
					btn_NormalMode.Enabled = true;
				});
			}
		}

		private static string ObjectTarsToText(List<TargetInfo> points)
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (TargetInfo point in points)
			{
				stringBuilder.Append($"ID = {point.TargetID}; V = {((ParamsRead.VelocityUnit) ? ($"{point.Velocity:f1}" + "km/h") : ((double)point.Velocity / 3.6).ToString("f1") + "m/s")}; X = {point.Distance_Lat:f1}m; Y = {point.Distance_Long:f1}m; E = {point.Energy:f1}dB; \r\n");
			}
			return stringBuilder.ToString();
		}

		private void ts_OpenAcqu_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				radar.SendCMD(130, new List<byte>{1});
			}
		}

		private void ts_CloseAcqu_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				radar.SendCMD(130, new List<byte>{0});
			}
		}

		private void ts_Acquistion_Click(object sender, EventArgs e)
		{
			if (process != null && !process.HasExited)
			{
				if (ShowAskDialog(LanguageManager.Instance["Ask"], LanguageManager.Instance["AskInfo1"]))
				{
					process.Kill();
				}
				else
				{
					return;
				}
			}
			process = new Process();
			process.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "/AcquistionData_Tools.exe";
			process.StartInfo.Arguments = string.Format("{0} {1} {2} {3}", ParamsRead.FormStyle, ParamsRead.Language, ParamsRead.RadarIP, adcPortTemp);
			process.Start();
		}
		private void ReadEmissionPower()
		{
			if (isConnectRadar())
			{
				radar.SendCMD(173);
			}
		}

		private void ts_EmissionPower_Normal_Click(object sender, EventArgs e)
		{
			EmissionPower(0);
		}

		private void ts_EmissionPower_FCC_Click(object sender, EventArgs e)
		{
			EmissionPower(1);
		}

		private void EmissionPower(int modeIndex)
		{
			if (!isConnectRadar())
			{
				return;
			}
			isTempSaveSuccess = -1;
			indexTemp = modeIndex;
			List<byte> data = new List<byte> { (byte)modeIndex };
			Task.Factory.StartNew(delegate
			{
				setEmissionPower(data, modeIndex);
			});
		}

		private void setEmissionPower(object data, object num)
		{
			int num2 = (int)num;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 1)
			{
				return;
			}
			string text = EmissionPowerToString(list[0]);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetEmissionPower, list) && num2 == indexTemp)
				{
					ShowSuccessTip(string.Format(LanguageManager.Instance["EnterModeSuccessed"], text), 3000);
				}
				else
				{
					ShowErrorTip(string.Format(LanguageManager.Instance["EnterModeFailed"], text), 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setEmissionPower Ex \r\n " + ex.ToString());
			}
		}

		private void btn_Install_Read_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				angleH = 0.0;
				Tool.ClearControl(gb_InstallParams);
				radar.SendCMD(4);
			}
		}

		private void btn_Install_Write_Click(object sender, EventArgs e)
		{
			if (!isConnectRadar())
			{
				return;
			}
			isTempSaveSuccess = -1;
			isSaveSuccess = -1;
			isEnterSaveMode = false;
			installTemp = null;
			angleH = 0.0;
			try
			{
				List<byte> list = new List<byte>();
				int result = -1;
				double result2 = -65535.0;
				double result3 = -65535.0;
				if (!double.TryParse(tb_AngleH.Text, out result2) || result2 < -90.0 || result2 > 90.0)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo1"], -90, 90), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((short)(result2 * 10.0)).Reverse());
				if (!double.TryParse(tb_Height.Text, out result3) || result3 < 0.0 || result3 > 10.0)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo2"], 0, 10), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((ushort)(result3 * 10.0)).Reverse());
				if (!int.TryParse(tb_EnergyLimit.Text, out result) || result < 0 || result > 65535)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo3"], 0, 6553.5), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((ushort)result).Reverse());
				InstallParams para = new InstallParams
				{
					Angle_H = result2,
					Height = result3,
					EnergyLimit = result
				};
				Task.Factory.StartNew(delegate
				{
					setInstallParams(list, para);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_Install_Write_Click Ex \r\n " + ex.ToString());
			}
		}

		private void setInstallParams(object data, object para)
		{
			InstallParams install = para as InstallParams;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 6)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetInstallParams, list) && InstallParamsObjectEqual(install) && SaveParamsResult())
				{
					ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"], 3000);
				}
				else
				{
					ShowErrorTip(LanguageManager.Instance["SaveFailed"], 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setInstallParams Ex \r\n " + ex.ToString());
			}
			finally
			{
				EnableParamPanels(en: true);
			}
		}

		private bool InstallParamsObjectEqual(InstallParams install)
		{
			if (install != null && installTemp != null && Math.Abs(install.Angle_H - installTemp.Angle_H) < 0.1 && Math.Abs(install.Height - installTemp.Height) < 0.1 && install.EnergyLimit == installTemp.EnergyLimit)
			{
				return true;
			}
			return false;
		}

		private void btn_Params_Read_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				Tool.ClearControl(gb_Params);
				radar.SendCMD(28);
			}
		}

		private void btn_Params_Write_Click(object sender, EventArgs e)
		{
			if (!isConnectRadar())
			{
				return;
			}
			isTempSaveSuccess = -1;
			isSaveSuccess = -1;
			isEnterSaveMode = false;
			otherTemp = null;
			try
			{
				List<byte> list = new List<byte>();
				int result = -1;
				double result2 = -65535.0;
				double result3 = -65535.0;
				if (!int.TryParse(tb_Sensitivity.Text, out result) || result < 0 || result > 255)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo5"], 0, 255), words: false);
					return;
				}
				list.Add((byte)result);
				double.TryParse(tb_SpeedDown.Text, out result2);
				double.TryParse(tb_SpeedUp.Text, out result3);
				if (result2 < 0.0 || result3 < 0.0 || result2 > 320.0 || result3 > 320.0 || result2 >= result3)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo6"], 0, 320), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((short)(result2 * 10.0)).Reverse());
				list.AddRange(BitConverter.GetBytes((short)(result3 * 10.0)).Reverse());
				OtherParams para = new OtherParams
				{
					Sensitivity = (ushort)result,
					SpeedDown = result2,
					SpeedUp = result3
				};
				Task.Factory.StartNew(delegate
				{
					setOtherParams(list, para);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_Params_Write_Click Ex \r\n " + ex.ToString());
			}
		}

		private void setOtherParams(object data, object para)
		{
			OtherParams other = para as OtherParams;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 5)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetOtherParams, list) && OtherParamsObjectEqual(other) && SaveParamsResult())
				{
					ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"], 3000);
				}
				else
				{
					ShowErrorTip(LanguageManager.Instance["SaveFailed"], 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setOtherParams Ex \r\n " + ex.ToString());
			}
			finally
			{
				EnableParamPanels(en: true);
			}
		}

		private bool OtherParamsObjectEqual(OtherParams other)
		{
			if (other != null && otherTemp != null && Math.Abs(other.SpeedDown - otherTemp.SpeedDown) < 0.1 && Math.Abs(other.SpeedUp - otherTemp.SpeedUp) < 0.1 && other.Sensitivity == otherTemp.Sensitivity)
			{
				return true;
			}
			return false;
		}

		private void btn_RoadParams_Read_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				Tool.ClearControl(gb_RoadParams);
				radar.SendCMD(108);
			}
		}

		private void btn_RoadParams_Write_Click(object sender, EventArgs e)
		{
			if (!isConnectRadar())
			{
				return;
			}
			isTempSaveSuccess = -1;
			isSaveSuccess = -1;
			isEnterSaveMode = false;
			SetTemp = null;
			try
			{
				List<byte> list = new List<byte>();
				double result = 0.0;
				double result2 = 0.0;
				double result3 = 0.0;
				double result4 = 0.0;
				double result5 = 0.0;
				double result6 = 0.0;
				double result7 = -65535.0;
				int result8 = -1;
				int result9 = -1;
				int result10 = -1;
				int result11 = -1;
				int result12 = -1;
				int result13 = -1;
				int result14 = -1;

                int.TryParse(cmb_Direction_All.SelectedValue?.ToString() ?? "", out result8);
                int.TryParse(cmb_Direction1.SelectedValue?.ToString() ?? "", out result9);
                int.TryParse(cmb_Direction2.SelectedValue?.ToString() ?? "", out result10);
                int.TryParse(cmb_Direction3.SelectedValue?.ToString() ?? "", out result11);
                int.TryParse(cmb_Direction4.SelectedValue?.ToString() ?? "", out result12);
                int.TryParse(cmb_Direction5.SelectedValue?.ToString() ?? "", out result13);
                int.TryParse(cmb_Direction6.SelectedValue?.ToString() ?? "", out result14);
				if (!double.TryParse(tb_OriginX.Text, out result7) || result7 < -12.8 || result7 > 12.7)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo7"], -12.8, 12.7), words: false);
					return;
				}
				list.Add((byte)(sbyte)(result7 * 10.0));
				double.TryParse(tb_RoadWidth1.Text, out result);
				double.TryParse(tb_RoadWidth2.Text, out result2);
				double.TryParse(tb_RoadWidth3.Text, out result3);
				double.TryParse(tb_RoadWidth4.Text, out result4);
				double.TryParse(tb_RoadWidth5.Text, out result5);
				double.TryParse(tb_RoadWidth6.Text, out result6);
				if (result < 0.0 || result > 10.0 || result2 < 0.0 || result2 > 10.0 || result3 < 0.0 || result3 > 10.0 || result4 < 0.0 || result4 > 10.0 || result5 < 0.0 || result5 > 10.0 || result6 < 0.0 || result6 > 10.0)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo8"], 0, 10, 0), words: false);
					return;
				}
				if (IsInvalidDirection(result8) && (result > 0.0 && IsInvalidDirection(result9) || (result2 > 0.0 && IsInvalidDirection(result10)) || (result3 > 0.0 && IsInvalidDirection(result11)) || (result4 > 0.0 && IsInvalidDirection(result12)) || (result5 > 0.0 && IsInvalidDirection(result13)) || (result6 > 0.0 && IsInvalidDirection(result14))))
                    {
                        ShowErrorDialog(string.Format(LanguageManager.Instance["DirectionError"]), words: false);
					return;
				}
				list.Add((byte)(result * 10.0));
				list.Add((byte)(result2 * 10.0));
				list.Add((byte)(result3 * 10.0));
				list.Add((byte)(result4 * 10.0));
				list.Add((byte)(result5 * 10.0));
				list.Add((byte)(result6 * 10.0));
				result9 = ((result == 0.0 && IsInvalidDirection(result9)) ? 1 : result9);
				result10 = ((result2 == 0.0 && IsInvalidDirection(result10)) ? 1 : result10);
				result11 = ((result3 == 0.0 && IsInvalidDirection(result11)) ? 1 : result11);
				result12 = ((result4 == 0.0 && IsInvalidDirection(result12)) ? 1 : result12);
				result13 = ((result5 == 0.0 && IsInvalidDirection(result13)) ? 1 : result13);
				result14 = ((result6 == 0.0 && IsInvalidDirection(result14)) ? 1 : result14);
				byte b = (byte)(((result12 & 3) << 6) + ((result11 & 3) << 4) + ((result10 & 3) << 2) + ((result9 & 3) << 0));
				byte b2 = (byte)(((result14 & 3) << 2) + ((result13 & 3) << 0));
				list.Add(b);
				list.Add(b2);
				ParamsClass para = new ParamsClass
				{
					OriginX = result7,
					RoadWidth1 = result,
					RoadWidth2 = result2,
					RoadWidth3 = result3,
					RoadWidth4 = result4,
					RoadWidth5 = result5,
					RoadWidth6 = result6,
					RoadDirection1 = (EnumClass.Direction)((result == 0.0 && IsInvalidDirection(result9)) ? 1 : result9),
					RoadDirection2 = (EnumClass.Direction)((result2 == 0.0 && IsInvalidDirection(result10)) ? 1 : result10),
					RoadDirection3 = (EnumClass.Direction)((result3 == 0.0 && IsInvalidDirection(result11)) ? 1 : result11),
					RoadDirection4 = (EnumClass.Direction)((result4 == 0.0 && IsInvalidDirection(result12)) ? 1 : result12),
					RoadDirection5 = (EnumClass.Direction)((result5 == 0.0 && IsInvalidDirection(result13)) ? 1 : result13),
					RoadDirection6 = (EnumClass.Direction)((result6 == 0.0 && IsInvalidDirection(result14)) ? 1 : result14)
				};
				Task.Factory.StartNew(delegate
				{
					setRoadParams(list, para);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_RoadParams_Write_Click Ex \r\n " + ex.ToString());
			}
		}
        private bool IsInvalidDirection(int dir) {
            return dir != 1 && dir != 2 && dir != 3;
        }
        private void setRoadParams(object data, object para)
		{
			ParamsClass parasClass = para as ParamsClass;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 9)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetRoadParams, list) && RoadObjectEqual(parasClass) && SaveParamsResult())
				{
					ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"], 3000);
				}
				else
				{
					ShowErrorTip(LanguageManager.Instance["SaveFailed"], 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setRoadParams Ex \r\n " + ex.ToString());
			}
			finally
			{
				EnableParamPanels(en: true);
			}
		}

		private bool RoadObjectEqual(ParamsClass road)
		{
			if (road != null && SetTemp != null && Math.Abs(road.OriginX - SetTemp.OriginX) < 0.1 && Math.Abs(road.RoadWidth1 - SetTemp.RoadWidth1) < 0.1 && Math.Abs(road.RoadWidth2 - SetTemp.RoadWidth2) < 0.1 && Math.Abs(road.RoadWidth3 - SetTemp.RoadWidth3) < 0.1 && Math.Abs(road.RoadWidth4 - SetTemp.RoadWidth4) < 0.1 && Math.Abs(road.RoadWidth5 - SetTemp.RoadWidth5) < 0.1 && Math.Abs(road.RoadWidth6 - SetTemp.RoadWidth6) < 0.1 && road.RoadDirection1 == SetTemp.RoadDirection1 && road.RoadDirection2 == SetTemp.RoadDirection2 && road.RoadDirection3 == SetTemp.RoadDirection3 && road.RoadDirection4 == SetTemp.RoadDirection4 && road.RoadDirection5 == SetTemp.RoadDirection5 && road.RoadDirection6 == SetTemp.RoadDirection6)
			{
				return true;
			}
			return false;
		}

		private void btn_Snapshot_Read_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				radar.SendCMD(112);
			}
		}

		private void btn_Snapshot_Write_Click(object sender, EventArgs e)
		{
			if (!isConnectRadar())
			{
				return;
			}
			isTempSaveSuccess = -1;
			isSaveSuccess = -1;
			isEnterSaveMode = false;
			indexTemp = -1;
			try
			{
				List<byte> list = new List<byte>();
				int num = 0;
				if (num < 0)
				{
					ShowErrorDialog(LanguageManager.Instance["ParamsErrorInfo9"], words: false);
					return;
				}
				list.Add((byte)(num + 1));
				Task.Factory.StartNew(delegate
				{
					setSnapshotParams(list, num + 1);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_Snapshot_Write_Click Ex \r\n " + ex.ToString());
			}
		}

		private void setSnapshotParams(object data, object num)
		{
			int num2 = (int)num;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 1)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetSnapshot, list) && num2 == indexTemp && SaveParamsResult())
				{
					ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"], 3000);
				}
				else
				{
					ShowErrorTip(LanguageManager.Instance["SaveFailed"], 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setSnapshotParams Ex \r\n " + ex.ToString());
			}
			finally
			{
				EnableParamPanels(en: true);
			}
		}

		private void btn_SnapshotDistance_Read_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				countLine = 0.0;
				tb_SnapshotDistance.Text = string.Empty;
				radar.SendCMD(163);
			}
		}

		private void btn_SnapshotDistance_Write_Click(object sender, EventArgs e)
		{
			if (!isConnectRadar())
			{
				return;
			}
			isTempSaveSuccess = -1;
			isSaveSuccess = -1;
			isEnterSaveMode = false;
			distanceTemp = double.NaN;
			countLine = 0.0;
			try
			{
				List<byte> list = new List<byte>();
				double result = -1.0;
				if (!double.TryParse(tb_SnapshotDistance.Text, out result) || result < 0.0 || result > 75.0)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo14"], 0, 75), words: false);
					return;
				}
				uint num = (uint)(result * 10.0);
				list.Add((byte)((num >> 8) & 0xFF));
				list.Add((byte)(num & 0xFF));
				Task.Factory.StartNew(delegate
				{
					setSnapshotDistanceParams(list, result);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_SnapshotDistance_Write_Click Ex \r\n " + ex.ToString());
			}
		}

		private void setSnapshotDistanceParams(object data, object dis)
		{
			double num = (double)dis;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 2)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetSnapshotDistance, list) && !double.IsNaN(distanceTemp) && Math.Abs(num - distanceTemp) < 0.1 && SaveParamsResult())
				{
					ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"], 3000);
				}
				else
				{
					ShowErrorTip(LanguageManager.Instance["SaveFailed"], 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setSnapshotDistanceParams Ex \r\n " + ex.ToString());
			}
			finally
			{
				EnableParamPanels(en: true);
			}
		}

		private void btn_Limit_Read_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				Tool.ClearControl(gb_LimitParams);
				radar.SendCMD(116);
			}
		}

		private void btn_Limit_Write_Click(object sender, EventArgs e)
		{
			if (!isConnectRadar())
			{
				return;
			}
			isTempSaveSuccess = -1;
			isSaveSuccess = -1;
			isEnterSaveMode = false;
			limitTemp = null;
			try
			{
				List<byte> list = new List<byte>();
				int result = -1;
				int result2 = -1;
				int result3 = -1;
				int result4 = -1;
				if (!int.TryParse(tb_BigCarEnergy.Text, out result) || result < 0 || result > 65535)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo10"], 0, 65535), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((ushort)result).Reverse());
				if (!int.TryParse(tb_BigCarCount.Text, out result2) || result2 < 0 || result2 > 255)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo11"], 0, 255), words: false);
					return;
				}
				list.Add((byte)result2);
				if (!int.TryParse(tb_MotorVehicleEnergy.Text, out result3) || result3 < 0 || result3 > 65535)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo12"], 0, 65535), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((ushort)result3).Reverse());
				if (!int.TryParse(tb_MotorVehicleCount.Text, out result4) || result4 < 0 || result4 > 255)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo13"], 0, 255), words: false);
					return;
				}
				list.Add((byte)result4);
				list.Add((byte)(cb_FilterNonVehicle.Checked ? 1 : 0));
				CarLimit limit = new CarLimit
				{
					BigCarLimit = result,
					BigCarLimitNum = result2,
					MotorVehicleLimit = result3,
					MotorVehicleLimitNum = result4,
					FilterNonVehicle = (cb_FilterNonVehicle.Checked ? 1 : 0)
				};
				Task.Factory.StartNew(delegate
				{
					setLimitParams(list, limit);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_Limit_Write_Click Ex \r\n " + ex.ToString());
			}
		}

		private void setLimitParams(object data, object para)
		{
			CarLimit limit = para as CarLimit;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 7)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetCarLimit, list) && CarLimitObjectEqual(limit) && SaveParamsResult())
				{
					ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"], 3000);
				}
				else
				{
					ShowErrorTip(LanguageManager.Instance["SaveFailed"], 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setLimitParams Ex \r\n " + ex.ToString());
			}
			finally
			{
				EnableParamPanels(en: true);
			}
		}

		private bool CarLimitObjectEqual(CarLimit limit)
		{
			if (limit != null && limitTemp != null && limit.BigCarLimit == limitTemp.BigCarLimit && limit.BigCarLimitNum == limitTemp.BigCarLimitNum && limit.MotorVehicleLimit == limitTemp.MotorVehicleLimit && limit.MotorVehicleLimitNum == limitTemp.MotorVehicleLimitNum && limit.FilterNonVehicle == limitTemp.FilterNonVehicle)
			{
				return true;
			}
			return false;
		}

		private void btn_RadarMode_Read_Click(object sender, EventArgs e)
		{
			if (isConnectRadar())
			{
				countMode = -1;
				cbb_RadarMode.SelectedIndex = -1;
				radar.SendCMD(167);
			}
		}

		private void btn_RadarMode_Write_Click(object sender, EventArgs e)
		{
			if (!isConnectRadar())
			{
				return;
			}
			countMode = -1;
			isTempSaveSuccess = -1;
			isSaveSuccess = -1;
			isEnterSaveMode = false;
			indexTemp = -1;
			try
			{
				List<byte> list = new List<byte>();
				int num = cbb_RadarMode.SelectedIndex;
				if (num < 0)
				{
					ShowErrorDialog(LanguageManager.Instance["ParamsErrorInfo15"], words: false);
					return;
				}
				list.Add((byte)num);
				Task.Factory.StartNew(delegate
				{
					setRadarModeParams(list, num);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_RadarMode_Write_Click Ex \r\n " + ex.ToString());
			}
		}

		private void setRadarModeParams(object data, object num)
		{
			int num2 = (int)num;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 1)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetRadarMode, list) && num2 == indexTemp && SaveParamsResult())
				{
					ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"], 3000);
				}
				else
				{
					ShowErrorTip(LanguageManager.Instance["SaveFailed"], 3000);
				}
			}
			catch (Exception ex)
			{
				Log.Error("setRadarModeParams Ex \r\n " + ex.ToString());
			}
			finally
			{
				EnableParamPanels(en: true);
			}
		}
	}
}
