// The settings that the device's single-format records fill (RecordReader's Read...Record).

public class OutputSettings
{
    /// <summary>
    /// None of these fields has a start value, so a settings object not yet filled reads as a hold
    /// time of 0 with hold off. The setters store whatever they are given, with no range check.
    /// </summary>
    private int holdTime;
    private bool holdEnabled;

    public int GetHoldTime() => this.holdTime;

    public void SetHoldTime(int value) => this.holdTime = value;

    public bool GetHoldEnabled() => this.holdEnabled;

    public void SetHoldEnabled(bool value) => this.holdEnabled = value;
}

/// <summary>
/// A new object reads as disabled until a record sets the flag.
/// </summary>
public class SwitchSettings
{
    private bool enabled;

    public bool GetEnabled() => this.enabled;

    public void SetEnabled(bool value) => this.enabled = value;
}

/// <summary>
/// Level and threshold are separate integers that start at 0. Nothing in the class ties one to the
/// other or keeps the level on either side of the threshold.
/// </summary>
public class LevelSettings
{
    private bool enabled;
    private int level;
    private int threshold;

    public bool GetEnabled() => this.enabled;

    public void SetEnabled(bool value) => this.enabled = value;

    public int GetLevel() => this.level;

    public void SetLevel(int value) => this.level = value;

    public int GetThreshold() => this.threshold;

    public void SetThreshold(int value) => this.threshold = value;
}

/// <summary>
/// All five values are plain integers starting at 0. Mode, channel and polarity hold whatever codes
/// the record carries, and this class gives them no meaning or limits.
/// </summary>
public class RelaySettings
{
    private int mode;
    private int channel;
    private int polarity;
    private int onTime;
    private int offTime;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public int GetChannel() => this.channel;

    public void SetChannel(int value) => this.channel = value;

    public int GetPolarity() => this.polarity;

    public void SetPolarity(int value) => this.polarity = value;

    public int GetOnTime() => this.onTime;

    public void SetOnTime(int value) => this.onTime = value;

    public void SetOffTime(int value) => this.offTime = value;
}

/// <summary>
/// The two delays, mode and level all start at 0 and are stored as given, with no check of one
/// against another.
/// </summary>
public class TariffSettings
{
    private int startDelay;
    private int mode;
    private int level;
    private int endDelay;

    public void SetStartDelay(int value) => this.startDelay = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public int GetLevel() => this.level;

    public void SetLevel(int value) => this.level = value;

    public void SetEndDelay(int value) => this.endDelay = value;
}

/// <summary>
/// Hang time, mode and level start at 0, as does every field in these holders.
/// </summary>
public class BridgeSettings
{
    private int hangTime;
    private int mode;
    private int level;

    public int GetHangTime() => this.hangTime;

    public void SetHangTime(int value) => this.hangTime = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public int GetLevel() => this.level;

    public void SetLevel(int value) => this.level = value;
}

/// <summary>
/// The flag starts false and the mode at 0, so an unfilled object reads as disabled in mode 0.
/// </summary>
public class LinkSettings
{
    private bool enabled;
    private int mode;

    public bool GetEnabled() => this.enabled;

    public void SetEnabled(bool value) => this.enabled = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;
}

/// <summary>
/// Six values that start at 0 or false. The rx and tx levels are kept apart, so they may differ.
/// </summary>
public class PortSettings
{
    private bool enabled;
    private int mode;
    private int retries;
    private int address;
    private int rxLevel;
    private int txLevel;

    public bool GetEnabled() => this.enabled;

    public void SetEnabled(bool value) => this.enabled = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public int GetRetries() => this.retries;

    public void SetRetries(int value) => this.retries = value;

    public int GetAddress() => this.address;

    public void SetAddress(int value) => this.address = value;

    public int GetRxLevel() => this.rxLevel;

    public void SetRxLevel(int value) => this.rxLevel = value;

    public int GetTxLevel() => this.txLevel;

    public void SetTxLevel(int value) => this.txLevel = value;
}

/// <summary>
/// Interval and timeout are stored as given. Nothing here checks that the timeout is longer than
/// the interval, or that either is positive.
/// </summary>
public class HubSettings
{
    private bool enabled;
    private int interval;
    private int timeout;

    public bool GetEnabled() => this.enabled;

    public void SetEnabled(bool value) => this.enabled = value;

    public int GetInterval() => this.interval;

    public void SetInterval(int value) => this.interval = value;

    public int GetTimeout() => this.timeout;

    public void SetTimeout(int value) => this.timeout = value;
}

public class NodeSettings
{
    private bool enabled;
    private int mode;
    /// <summary>
    /// The address and mask are unsigned, so they span 0 to 4294967295 with no sign, while the
    /// other fields here are signed ints.
    /// </summary>
    private uint address;
    private uint mask;
    private int retries;
    private int timeout;

    public bool GetEnabled() => this.enabled;

    public void SetEnabled(bool value) => this.enabled = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public uint GetAddress() => this.address;

    public void SetAddress(uint value) => this.address = value;

    public void SetMask(uint value) => this.mask = value;

    public int GetRetries() => this.retries;

    public void SetRetries(int value) => this.retries = value;

    public int GetTimeout() => this.timeout;

    public void SetTimeout(int value) => this.timeout = value;
}

/// <summary>
/// An unfilled object reads as disabled, with mode, level and delay all at 0.
/// </summary>
public class PowerSettings
{
    private bool enabled;
    private int mode;
    private int level;
    private int delay;

    public bool GetEnabled() => this.enabled;

    public void SetEnabled(bool value) => this.enabled = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public int GetLevel() => this.level;

    public void SetLevel(int value) => this.level = value;

    public int GetDelay() => this.delay;

    public void SetDelay(int value) => this.delay = value;
}
