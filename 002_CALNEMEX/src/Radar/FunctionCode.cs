namespace CALNEMEX.Radar
{
    /// <summary>
    /// 命令码. A parameter group takes four codes: Set = N, its reply N+1, Get = N+2, its reply N+3.
    /// Codes the forms send as plain numbers keep their numbers: 4 (install read), 28 (params
    /// read), 100 (radar version), 108 (road read), 112 (snapshot read), 116 (limit read),
    /// 120 (algorithm version), 122 (0x7A upgrade request), 130 (0x82 acquisition on/off),
    /// 163 (snapshot distance read), 167 (radar mode read), 169 (0xA9 calibration angles).
    /// GetVRange (159) reads the frequency mode and GetEmissionMode (173) the emission power.
    /// Target lists come unasked as 136 (0x88), a static target result as 138 (0x8A); 0xF0 is the
    /// acquisition tool's ADC data.
    /// </summary>
    public enum FunctionCode
    {
        SetInstallParams = 2,
        SetCancellation = 6,
        GetCancellation = 8,
        SetTcpParams = 10,
        GetTcpParams = 12,
        SetWifiParams = 14,
        GetWifiParams = 16,
        SetWifiName = 18,
        GetWifiName = 20,
        SetOutputInterface = 22,
        GetOutputInterface = 24,
        SetOtherParams = 26,
        SetFreqId = 30,
        GetFreqId = 32,
        SetVDetectInitSNR = 40,
        GetVDetectInitSNR = 42,
        SetVDetectSNRByRStep = 44,
        GetVDetectSNRByRStep = 46,
        SetVDetectMinEnergy = 48,
        GetVDetectMinEnergy = 50,
        SetComeRDetectSRNLimit = 52,
        GetComeRDetectSRNLimit = 54,
        SetGoRDetectSRNLimit = 56,
        GetGoRDetectSRNLimit = 58,
        SetClusterVxLimit = 60,
        GetClusterVxLimit = 62,
        SetClusterRyLimit = 64,
        GetClusterRyLimit = 66,
        SetObjectVxLimit = 68,
        GetObjectVxLimit = 70,
        SetObjectRyLimit = 72,
        GetObjectRyLimit = 74,
        SetCombineRxLimit = 76,
        GetCombineRxLimit = 78,
        SetCombineRyLimit = 80,
        GetCombineRyLimit = 82,
        SetCollisionRxLimit = 84,
        GetCollisionRxLimit = 86,
        SetCollisionRyLimit = 88,
        GetCollisionRyLimit = 90,
        SetTriggleWidth = 92,
        GetTriggleWidth = 94,
        SaveParams = 96,
        RadarRestart = 102,
        RadarReset = 104,
        SetRoadParams = 106,
        SetSnapshot = 110,
        SetCarLimit = 114,
        GetRadarState = 124,
        SetFreqOrNormalMode = 157,
        GetVRange = 159,
        SetSnapshotDistance = 161,
        SetRadarMode = 165,
        SetEmissionPower = 171,
        GetEmissionMode = 173,
    }
}
