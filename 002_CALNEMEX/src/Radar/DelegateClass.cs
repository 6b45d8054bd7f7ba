/*
 * Declares the type that carries raw received bytes and the callback signatures that RadarProtocol
 * raises after it decodes a reply frame.
 */
using System;
using CALNEMEX.Model;

// The radar connection's received-bytes arguments and one delegate per RadarProtocol event.
namespace DelegateClass
{
    /// <summary>
    /// One chunk of bytes as a connection received it.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the array it is given without copying it, and ConnBase builds a new array for each
        /// chunk.
        /// </summary>
        public byte[] Data { get; }

        public DataReceivedEventArgs(byte[] data)
        {
            Data = data;
        }
    }

    /// <summary>
    /// Raised for unrequested frame code 0x88, with the frame number, the receive time and one
    /// TargetInfo per 8-byte record.
    /// </summary>
    public delegate void TarListDelegate(DataSave tars);
    public delegate void RadarInfoDelegate(RadarInfo radarInfo);
    public delegate void AlgoVersionDelegate(string version);
    public delegate void AllParamsDelegate(ParamsClass param);
    /// <summary>
    /// Here and below, isRead is true when the frame answers a Get (code N+3) and false when it
    /// echoes a Set (code N+1), and both carry the value the radar now holds.
    /// </summary>
    public delegate void InstallDelegate(bool isRead, InstallParams param);
    public delegate void OtherParamsDelegate(bool isRead, OtherParams param);
    public delegate void RoadInfoDelegate(bool isRead, ParamsClass roadInfo);
    /// <summary>
    /// direction is the payload's single byte, widened to ushort.
    /// </summary>
    public delegate void SnapshotDelegate(bool isRead, ushort direction);
    /// <summary>
    /// distance is a big-endian u16 divided by 10, so bytes 00 7B give 12.3 m.
    /// </summary>
    public delegate void SnapshotDistanceDelegate(bool isRead, double distance);
    public delegate void CarLimitDelegate(bool isRead, CarLimit carLimit);
    public delegate void OutputInterfaceDelegate(bool isRead, int index);
    /// <summary>
    /// isOpen is the raw payload byte, not a bool.
    /// </summary>
    public delegate void CancellationDelegate(bool isRead, int isOpen);
    public delegate void RadarModeDelegate(bool isRead, int index);
    public delegate void FreqOrNormalModeDelegate(bool isRead, int index);
    public delegate void EmissionPowerDelegate(bool isRead, int index);
    public delegate void FreqIdDelegate(bool isRead, int index);
    public delegate void TcpParamsDelegate(bool isRead, ParamsClass param);
    public delegate void WifiParamsDelegate(bool isRead, ParamsClass param);
    public delegate void WifiNameDelegate(bool isRead, ParamsClass param);
    /// <summary>
    /// The SNR and energy values are big-endian u16, so bytes 01 2C give 300.
    /// </summary>
    public delegate void VDetectInitSNRDelegate(bool isRead, int value);
    public delegate void VDetectSNRByRStepDelegate(bool isRead, int value);
    public delegate void VDetectMinEnergyDelegate(bool isRead, int value);
    public delegate void ComeRDetectSNRLimitDelegate(bool isRead, int value);
    public delegate void GoRDetectSNRLimitDelegate(bool isRead, int value);
    /// <summary>
    /// These float limits are read from 4 payload bytes in little-endian order.
    /// </summary>
    public delegate void ClusterVxLimitDelegate(bool isRead, float value);
    public delegate void ClusterRyLimitDelegate(bool isRead, float value);
    public delegate void ObjectVxLimitDelegate(bool isRead, float value);
    public delegate void ObjectRyLimitDelegate(bool isRead, float value);
    public delegate void CombineRxLimitDelegate(bool isRead, float value);
    public delegate void CombineRyLimitDelegate(bool isRead, float value);
    public delegate void CollisionRxLimitDelegate(bool isRead, float value);
    public delegate void CollisionRyLimitDelegate(bool isRead, float value);
    /// <summary>
    /// value is a u16 in tenths, so bytes 00 0F give 1.5.
    /// </summary>
    public delegate void TriggleWidthDelegate(bool isRead, float value);
    /// <summary>
    /// isSuccess is true only when the payload byte equals 1, and the same holds for the next three
    /// delegates.
    /// </summary>
    public delegate void RadarRestartDelegate(bool isSuccess);
    public delegate void RadarResetDelegate(bool isSuccess);
    public delegate void StaticTargetDetectDelegate(bool isSuccess);
    public delegate void SaveAllParamsDelegate(bool isSave);
    /// <summary>
    /// Takes no arguments and fires just before SaveAllParamsDelegate on the same save reply.
    /// </summary>
    public delegate void EnterSaveModeDelegate();
    /// <summary>
    /// isOpen is true when the acquisition reply's byte equals 1.
    /// </summary>
    public delegate void AcquistionEnableDelegate(bool isOpen);
}

// The calibration angles' delegate, as RadarProtocol and RadarCalibrationForm name it.
namespace CALNEMEX.Radar.DelegateClass
{
    /// <summary>
    /// Both angles are in degrees, decoded as floats from payload bytes 0–3 (roll) and 4–7 (pitch)
    /// of reply 170.
    /// </summary>
    public delegate void RadarCalibrationDelegate(float rollAngle, float pitchAngle);
}
