/*
 * Declares the plain data types shared across the utility: an enum of module protocols, an enum of
 * log modes, a value struct holding one module's configuration and status, and a struct for one
 * sample with a timestamp, humidity, temperature and a seconds difference.
 */
using System;

public enum DLProtocol
{
    /// <summary>
    /// DCON is 0 and ModbusRTU is 1 by declaration order, so a zero-initialised DL_ConfigStatus
    /// reports DCON.
    /// </summary>
    DCON, ModbusRTU,
}

/// <summary>
/// The logger's log mode, as register 65520 holds it. BlockRolling is log mode 1.
/// </summary>
public enum CLog_Mode
{
    Event, BlockRolling,
}

/// <summary>
/// Being a struct, it is copied on assignment and when passed by value, so edits to a copy never
/// reach the caller's instance; each DateTime is paired with an isValid flag because an unset
/// DateTime field holds DateTime.MinValue rather than null.
/// </summary>
public struct DL_ConfigStatus
{
    public DLProtocol ModuleProtocol;
    public string ModuleAddress;
    public byte ModuleRTUAddress;
    public byte ZigBeeAddress; 
    public string ModuleAddressAtEEPROM;
    public int ParityAndStopBitsIndex;
    public string ModuleName;
    public string ModuleNickName;
    public string FirmwareVersion;
    public byte ModbusFirmwareVersionH;
    public byte ModbusFirmwareVersionL;
    public bool isChksumEnabled;
    public bool isConnectViaRS232;
    public string Baudrate;
    public int BaudIdx;
    public DateTime CurrentSystemTime;
    public bool isValidCurrentSystemTime;
    public DateTime FirstTimeStamp;
    public bool isValidFirstTimeStamp;
    public bool IsEnableLogFunction;
    public int LogMode;
    public int LogTimeIntervalIndex;
    public uint logStartAddress;
    public uint numberOfRecorders;
    public uint maxNumberOfRecorders;
    public int LCDIndicatorIndex;
    public sbyte tempOffset;
    public sbyte humiOffset;
    public DateTime LogDisableTime;
}

public struct DL100_Recorder
{
    public DateTime dt;
    public double Humi;
    public double Temp;
    public double SecDiff;    
}
