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
		private void setFreqOrNormalMode(object data, object mode)
		{
			int modeIndex = (int)mode;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 1)
			{
				return;
			}
			string modeText = ModeToString(list[0]);
			Invoke((Action)delegate
			{
				btn_FreqMode.Enabled = false;
				btn_NormalMode.Enabled = false;
			});
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetFreqOrNormalMode, list) && modeIndex == indexTemp)
				{
					ShowSuccessTip(string.Format(LanguageManager.Instance["EnterModeSuccessed"], modeText), 3000);
				}
				else
				{
					ShowErrorTip(string.Format(LanguageManager.Instance["EnterModeFailed"], modeText), 3000);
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
				stringBuilder.Append($"ID = {point.TargetID}; V = {((ParamsRead.VelocityUnit) ? ($"{point.Velocity:f1}" + "km/h") : (point.Velocity / 3.6).ToString("f1") + "m/s")}; X = {point.Distance_Lat:f1}m; Y = {point.Distance_Long:f1}m; E = {point.Energy:f1}dB; \r\n");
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
				radar.SendCMD((int)FunctionCode.GetEmissionPower);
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

		private void setEmissionPower(object data, object mode)
		{
			int modeIndex = (int)mode;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 1)
			{
				return;
			}
			string modeText = EmissionPowerToString(list[0]);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetEmissionPower, list) && modeIndex == indexTemp)
				{
					ShowSuccessTip(string.Format(LanguageManager.Instance["EnterModeSuccessed"], modeText), 3000);
				}
				else
				{
					ShowErrorTip(string.Format(LanguageManager.Instance["EnterModeFailed"], modeText), 3000);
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
				int energyLimit = -1;
				double angle = -65535.0;
				double height = -65535.0;
				if (!double.TryParse(tb_AngleH.Text, out angle) || angle < -90.0 || angle > 90.0)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo1"], -90, 90), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((short)(angle * 10.0)).Reverse());
				if (!double.TryParse(tb_Height.Text, out height) || height < 0.0 || height > 10.0)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo2"], 0, 10), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((ushort)(height * 10.0)).Reverse());
				if (!int.TryParse(tb_EnergyLimit.Text, out energyLimit) || energyLimit < 0 || energyLimit > 65535)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo3"], 0, 6553.5), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((ushort)energyLimit).Reverse());
				InstallParams para = new InstallParams
				{
					Angle_H = angle,
					Height = height,
					EnergyLimit = energyLimit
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
				int sensitivity = -1;
				double speedDown = -65535.0;
				double speedUp = -65535.0;
				if (!int.TryParse(tb_Sensitivity.Text, out sensitivity) || sensitivity < 0 || sensitivity > 255)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo5"], 0, 255), words: false);
					return;
				}
				list.Add((byte)sensitivity);
				double.TryParse(tb_SpeedDown.Text, out speedDown);
				double.TryParse(tb_SpeedUp.Text, out speedUp);
				if (speedDown < 0.0 || speedUp < 0.0 || speedDown > 320.0 || speedUp > 320.0 || speedDown >= speedUp)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo6"], 0, 320), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((short)(speedDown * 10.0)).Reverse());
				list.AddRange(BitConverter.GetBytes((short)(speedUp * 10.0)).Reverse());
				OtherParams para = new OtherParams
				{
					Sensitivity = (ushort)sensitivity,
					SpeedDown = speedDown,
					SpeedUp = speedUp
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
				double width1 = 0.0;
				double width2 = 0.0;
				double width3 = 0.0;
				double width4 = 0.0;
				double width5 = 0.0;
				double width6 = 0.0;
				double originX = -65535.0;
				int allDirection = -1;
				int direction1 = -1;
				int direction2 = -1;
				int direction3 = -1;
				int direction4 = -1;
				int direction5 = -1;
				int direction6 = -1;

                int.TryParse(cmb_Direction_All.SelectedValue?.ToString() ?? "", out allDirection);
                int.TryParse(cmb_Direction1.SelectedValue?.ToString() ?? "", out direction1);
                int.TryParse(cmb_Direction2.SelectedValue?.ToString() ?? "", out direction2);
                int.TryParse(cmb_Direction3.SelectedValue?.ToString() ?? "", out direction3);
                int.TryParse(cmb_Direction4.SelectedValue?.ToString() ?? "", out direction4);
                int.TryParse(cmb_Direction5.SelectedValue?.ToString() ?? "", out direction5);
                int.TryParse(cmb_Direction6.SelectedValue?.ToString() ?? "", out direction6);
				if (!double.TryParse(tb_OriginX.Text, out originX) || originX < -12.8 || originX > 12.7)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo7"], -12.8, 12.7), words: false);
					return;
				}
				list.Add((byte)(sbyte)(originX * 10.0));
				double.TryParse(tb_RoadWidth1.Text, out width1);
				double.TryParse(tb_RoadWidth2.Text, out width2);
				double.TryParse(tb_RoadWidth3.Text, out width3);
				double.TryParse(tb_RoadWidth4.Text, out width4);
				double.TryParse(tb_RoadWidth5.Text, out width5);
				double.TryParse(tb_RoadWidth6.Text, out width6);
				if (width1 < 0.0 || width1 > 10.0 || width2 < 0.0 || width2 > 10.0 || width3 < 0.0 || width3 > 10.0 || width4 < 0.0 || width4 > 10.0 || width5 < 0.0 || width5 > 10.0 || width6 < 0.0 || width6 > 10.0)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo8"], 0, 10, 0), words: false);
					return;
				}
				if (IsInvalidDirection(allDirection) && (width1 > 0.0 && IsInvalidDirection(direction1) || (width2 > 0.0 && IsInvalidDirection(direction2)) || (width3 > 0.0 && IsInvalidDirection(direction3)) || (width4 > 0.0 && IsInvalidDirection(direction4)) || (width5 > 0.0 && IsInvalidDirection(direction5)) || (width6 > 0.0 && IsInvalidDirection(direction6))))
                    {
                        ShowErrorDialog(LanguageManager.Instance["DirectionError"], words: false);
					return;
				}
				list.Add((byte)(width1 * 10.0));
				list.Add((byte)(width2 * 10.0));
				list.Add((byte)(width3 * 10.0));
				list.Add((byte)(width4 * 10.0));
				list.Add((byte)(width5 * 10.0));
				list.Add((byte)(width6 * 10.0));
				direction1 = ((width1 == 0.0 && IsInvalidDirection(direction1)) ? 1 : direction1);
				direction2 = ((width2 == 0.0 && IsInvalidDirection(direction2)) ? 1 : direction2);
				direction3 = ((width3 == 0.0 && IsInvalidDirection(direction3)) ? 1 : direction3);
				direction4 = ((width4 == 0.0 && IsInvalidDirection(direction4)) ? 1 : direction4);
				direction5 = ((width5 == 0.0 && IsInvalidDirection(direction5)) ? 1 : direction5);
				direction6 = ((width6 == 0.0 && IsInvalidDirection(direction6)) ? 1 : direction6);
				byte directions1To4 = (byte)(((direction4 & 3) << 6) + ((direction3 & 3) << 4) + ((direction2 & 3) << 2) + (direction1 & 3));
				byte directions5To6 = (byte)(((direction6 & 3) << 2) + (direction5 & 3));
				list.Add(directions1To4);
				list.Add(directions5To6);
				ParamsClass para = new ParamsClass
				{
					OriginX = originX,
					RoadWidth1 = width1,
					RoadWidth2 = width2,
					RoadWidth3 = width3,
					RoadWidth4 = width4,
					RoadWidth5 = width5,
					RoadWidth6 = width6,
					RoadDirection1 = (EnumClass.Direction)((width1 == 0.0 && IsInvalidDirection(direction1)) ? 1 : direction1),
					RoadDirection2 = (EnumClass.Direction)((width2 == 0.0 && IsInvalidDirection(direction2)) ? 1 : direction2),
					RoadDirection3 = (EnumClass.Direction)((width3 == 0.0 && IsInvalidDirection(direction3)) ? 1 : direction3),
					RoadDirection4 = (EnumClass.Direction)((width4 == 0.0 && IsInvalidDirection(direction4)) ? 1 : direction4),
					RoadDirection5 = (EnumClass.Direction)((width5 == 0.0 && IsInvalidDirection(direction5)) ? 1 : direction5),
					RoadDirection6 = (EnumClass.Direction)((width6 == 0.0 && IsInvalidDirection(direction6)) ? 1 : direction6)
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
			ParamsClass road = para as ParamsClass;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 9)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetRoadParams, list) && RoadObjectEqual(road) && SaveParamsResult())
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

		private void setSnapshotParams(object data, object mode)
		{
			int modeIndex = (int)mode;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 1)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetSnapshot, list) && modeIndex == indexTemp && SaveParamsResult())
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
				double distance = -1.0;
				if (!double.TryParse(tb_SnapshotDistance.Text, out distance) || distance < 0.0 || distance > 75.0)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo14"], 0, 75), words: false);
					return;
				}
				uint decimetres = (uint)(distance * 10.0);
				list.Add((byte)((decimetres >> 8) & 0xFF));
				list.Add((byte)(decimetres & 0xFF));
				Task.Factory.StartNew(delegate
				{
					setSnapshotDistanceParams(list, distance);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_SnapshotDistance_Write_Click Ex \r\n " + ex.ToString());
			}
		}

		private void setSnapshotDistanceParams(object data, object distance)
		{
			double sentDistance = (double)distance;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 2)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetSnapshotDistance, list) && !double.IsNaN(distanceTemp) && Math.Abs(sentDistance - distanceTemp) < 0.1 && SaveParamsResult())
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
				int bigCarEnergy = -1;
				int bigCarCount = -1;
				int motorVehicleEnergy = -1;
				int motorVehicleCount = -1;
				if (!int.TryParse(tb_BigCarEnergy.Text, out bigCarEnergy) || bigCarEnergy < 0 || bigCarEnergy > 65535)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo10"], 0, 65535), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((ushort)bigCarEnergy).Reverse());
				if (!int.TryParse(tb_BigCarCount.Text, out bigCarCount) || bigCarCount < 0 || bigCarCount > 255)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo11"], 0, 255), words: false);
					return;
				}
				list.Add((byte)bigCarCount);
				if (!int.TryParse(tb_MotorVehicleEnergy.Text, out motorVehicleEnergy) || motorVehicleEnergy < 0 || motorVehicleEnergy > 65535)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo12"], 0, 65535), words: false);
					return;
				}
				list.AddRange(BitConverter.GetBytes((ushort)motorVehicleEnergy).Reverse());
				if (!int.TryParse(tb_MotorVehicleCount.Text, out motorVehicleCount) || motorVehicleCount < 0 || motorVehicleCount > 255)
				{
					ShowErrorDialog(string.Format(LanguageManager.Instance["ParamsErrorInfo13"], 0, 255), words: false);
					return;
				}
				list.Add((byte)motorVehicleCount);
				list.Add((byte)(cb_FilterNonVehicle.Checked ? 1 : 0));
				CarLimit limit = new CarLimit
				{
					BigCarLimit = bigCarEnergy,
					BigCarLimitNum = bigCarCount,
					MotorVehicleLimit = motorVehicleEnergy,
					MotorVehicleLimitNum = motorVehicleCount,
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
				int modeIndex = cbb_RadarMode.SelectedIndex;
				if (modeIndex < 0)
				{
					ShowErrorDialog(LanguageManager.Instance["ParamsErrorInfo15"], words: false);
					return;
				}
				list.Add((byte)modeIndex);
				Task.Factory.StartNew(delegate
				{
					setRadarModeParams(list, modeIndex);
				});
			}
			catch (Exception ex)
			{
				Log.Error("btn_RadarMode_Write_Click Ex \r\n " + ex.ToString());
			}
		}

		private void setRadarModeParams(object data, object mode)
		{
			int modeIndex = (int)mode;
			List<byte> list = data as List<byte>;
			if (list == null || list.Count != 1)
			{
				return;
			}
			EnableParamPanels(en: false);
			try
			{
				if (SaveTempParamsResult(FunctionCode.SetRadarMode, list) && modeIndex == indexTemp && SaveParamsResult())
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
