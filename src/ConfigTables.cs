using System.Collections.Generic;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// The text messages: all of them are there from the start, empty, numbered from 0.
/// </summary>
public class MessageTable : EntryList<TextMessage>
{
    public MessageTable(int count, int length)
        : base(null, count)
    {
        for (int i = 0; i < count; i++)
        {
            this.Add(new TextMessage());
        }
    }
}

public class TextMessage : TableEntry
{
    public string Text { get; set; } = string.Empty;

    public int GetLength() => this.Text.Length;
}

/// <summary>
/// Starts at the values ValidateGeneralSettings resets to.
/// </summary>
public class GeneralSettings
{
    private int scanHoldTime = 10;
    private int priorityInterval = 10;
    private int dwellTime = 10;
    private int returnMode;
    private int revertTime = 10;
    private int resumeTime = 10;
    private int sampleTime = 5;
    private int talkbackMode;
    private int priorityMode;
    private bool priorityEnabled;
    private bool secondPriorityEnabled;

    public int GetScanHoldTime() => this.scanHoldTime;
    public void SetScanHoldTime(int value) => this.scanHoldTime = value;
    public int GetPriorityInterval() => this.priorityInterval;
    public void SetPriorityInterval(int value) => this.priorityInterval = value;
    public int GetDwellTime() => this.dwellTime;
    public void SetDwellTime(int value) => this.dwellTime = value;
    public int GetReturnMode() => this.returnMode;
    public void SetReturnMode(int value) => this.returnMode = value;
    public int GetRevertTime() => this.revertTime;
    public void SetRevertTime(int value) => this.revertTime = value;
    public int GetResumeTime() => this.resumeTime;
    public void SetResumeTime(int value) => this.resumeTime = value;
    public int GetSampleTime() => this.sampleTime;
    public void SetSampleTime(int value) => this.sampleTime = value;
    public int GetTalkbackMode() => this.talkbackMode;
    public void SetTalkbackMode(int value) => this.talkbackMode = value;
    public int GetPriorityMode() => this.priorityMode;
    public void SetPriorityMode(int value) => this.priorityMode = value;
    public void SetPriorityEnabled(bool value) => this.priorityEnabled = value;
    public void SetSecondPriorityEnabled(bool value) => this.secondPriorityEnabled = value;
}

public enum ListKind
{
    First,
    Second,
    Third,
}

public class NamedList : EntryList<NamedItem>
{
    public NamedList(string title, int nameLength, ListKind kind, int capacity)
        : base(title, capacity)
    {
    }
}

public class NamedItem : TableEntry
{
    public NamedItem(int id)
    {
        this.ID = id;
    }
}

/// <summary>
/// The model's limits give this list no size, so it takes any number of entries.
/// </summary>
public class AlarmEntryList : EntryList<AlarmEntry>
{
    public AlarmEntryList()
        : base(null, int.MaxValue)
    {
    }
}

public partial class AlarmEntry : MemberEntry
{
}

/// <summary>
/// The device entries and the profiles, each list with its own capacity.
/// </summary>
public partial class ProfileTable
{
    private readonly EntryList<DeviceEntry> devices;
    private readonly EntryList<Profile> profiles;

    public ProfileTable(string title, int deviceCount, int profileCount)
    {
        this.devices = new EntryList<DeviceEntry>(title, deviceCount);
        this.profiles = new EntryList<Profile>(title, profileCount);
    }

    public bool Add(DeviceEntry entry) => this.devices.Add(entry);
    public bool Add(Profile profile) => this.profiles.Add(profile);
    public DeviceEntry GetDeviceEntry(int index) => this.devices.GetItem(index);
    public Profile GetProfile(int index) => this.profiles.GetItem(index);
    public bool ContainsDevice(int id) => this.devices.Contains(id);
    public bool ContainsProfile(int id) => this.profiles.Contains(id);
}

/// <summary>
/// Starts like a Profile, at the values that validate unchanged.
/// </summary>
public partial class DeviceEntry : TableEntry
{
    private int weight;
    private int level;
    private int group = SignalSetting.NoneId();
    private int retryLimit = 15;
    private int minRetries = 5;

    /// <summary>
    /// The id a signal setting's device reference holds when it names no device entry.
    /// </summary>
    public static int MaxValue() => 255;

    public int GetWeight() => this.weight;
    public void SetWeight(int value) => this.weight = value;
    public int GetLevel() => this.level;
    public void SetLevel(int value) => this.level = value;

    /// <summary>
    /// The id of a scan item: a scan list, ScanItem.Selected, or none.
    /// </summary>
    public int GetGroup() => this.group;
    public void SetGroup(int value) => this.group = value;
    public int GetRetryLimit() => this.retryLimit;
    public void SetRetryLimit(int value) => this.retryLimit = value;
    public int GetMinRetries() => this.minRetries;
    public void SetMinRetries(int value) => this.minRetries = value;
}

public class CallDefinitionList : EntryList<CallDefinition>
{
    /// <summary>
    /// A new definition of the type, with the lowest call id the type allows; add puts it in the
    /// list too (as Add does, when there is room).
    /// </summary>
    public CallDefinition Create(CallTypes callType, bool add)
    {
        CallDefinition definition = new CallDefinition(callType);
        if (add)
        {
            this.Add(definition);
        }
        return definition;
    }
}

public partial class CallDefinition : TableEntry
{
    private CallTypes callType;
    private readonly CallId callId = new CallId();

    public CallDefinition(CallTypes callType)
    {
        this.callType = callType;
        this.callId.SetValue(callType == CallTypes.All ? 16777215 : 1);
    }

    public CallTypes GetCallType() => this.callType;

    public CallId GetCallId() => this.callId;
}

/// <summary>
/// A 24-bit call number, held by reference so that it can be set in place.
/// </summary>
public class CallId
{
    private int value;

    public void SetValue(int value) => this.value = value;

    public static explicit operator int(CallId id) => id.value;
}

public partial class IoEntryList : EntryList<IoEntry>
{
    public IoEntryList(string title, int count, int memberCount)
        : base(title, count)
    {
        this.maxMembers = memberCount;
    }
}

/// <summary>
/// Its members are call definition ids.
/// </summary>
public class IoEntry : MemberEntry
{
}

public class OptionSet
{
}

public class GroupEntryList : EntryList<GroupEntry>
{
    private int hangTime = 500;

    public GroupEntryList(string title, int count, int memberCount)
        : base(title, count)
    {
    }

    public int GetHangTime() => this.hangTime;
    public void SetHangTime(int value) => this.hangTime = value;
}

/// <summary>
/// Its members are signal setting ids, the first always SignalSetting.SelectedId; the primary and
/// secondary ids name members or none.
/// </summary>
public partial class GroupEntry : MemberEntry
{
    private int primaryId = SignalSetting.NoneId();
    private int secondaryId = SignalSetting.NoneId();
    private int mode;
    private int scanListId = ScanItem.Current().ID;
    private int interval = 500;

    public GroupEntry()
    {
        this.Add(SignalSetting.SelectedId());
    }

    public int GetPrimaryId() => this.primaryId;
    public void SetPrimaryId(int value) => this.primaryId = value;
    public int GetSecondaryId() => this.secondaryId;
    public void SetSecondaryId(int value) => this.secondaryId = value;
    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetScanListId() => this.scanListId;
    public void SetScanListId(int value) => this.scanListId = value;
    public int GetInterval() => this.interval;
    public void SetInterval(int value) => this.interval = value;
}

public class LockSettings
{
    private int lockDelay;

    public int GetLockDelay() => this.lockDelay;
    public void SetLockDelay(int value) => this.lockDelay = value;
}

public class AccessorySettings
{
    private int mode;
    private int gain;
    private int level;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetGain() => this.gain;
    public void SetGain(int value) => this.gain = value;
    public int GetLevel() => this.level;
    public void SetLevel(int value) => this.level = value;
}

/// <summary>
/// Starts at the values ValidateNetworkSettings resets to.
/// </summary>
public partial class NetworkSettings
{
    private int txRetries = 5;
    private int rxRetries = 5;
    private int maxHops = 5;
    private int ackTimeout = 500;
    private int holdTime = 60;

    public int GetTxRetries() => this.txRetries;
    public void SetTxRetries(int value) => this.txRetries = value;
    public int GetRxRetries() => this.rxRetries;
    public void SetRxRetries(int value) => this.rxRetries = value;
    public int GetMaxHops() => this.maxHops;
    public void SetMaxHops(int value) => this.maxHops = value;
    public int GetAckTimeout() => this.ackTimeout;
    public void SetAckTimeout(int value) => this.ackTimeout = value;
    public int GetHoldTime() => this.holdTime;
    public void SetHoldTime(int value) => this.holdTime = value;
}

/// <summary>
/// Starts at the values ValidatePresetSettings resets to.
/// </summary>
public class PresetSettings
{
    private int responseTimeout = 4000;
    private int retryCount = 5;
    private int repeatCount = 1;
    private int idleTimeout = 4000;

    public int GetResponseTimeout() => this.responseTimeout;
    public void SetResponseTimeout(int value) => this.responseTimeout = value;
    public int GetRetryCount() => this.retryCount;
    public void SetRetryCount(int value) => this.retryCount = value;
    public int GetRepeatCount() => this.repeatCount;
    public void SetRepeatCount(int value) => this.repeatCount = value;
    public int GetIdleTimeout() => this.idleTimeout;
    public void SetIdleTimeout(int value) => this.idleTimeout = value;
}

public class HeaderSettings
{
}

/// <summary>
/// The scan lists. Besides them a reference may name one of the markers ScanItem.None,
/// ScanItem.Selected and ScanItem.Current.
/// </summary>
public class ScanListTable : EntryList<ScanItem>
{
    public ScanListTable(string title, int count, int memberCount)
        : base(title, count)
    {
    }

    public List<ScanItem> GetItems() => this.GetAll();

    /// <summary>
    /// The scan lists that some signal setting uses.
    /// </summary>
    public List<ScanItem> GetAvailable(SignalSettingList signals) => this.Items.FindAll(item => signals.UsesScanList(item.ID));

    /// <summary>
    /// A device entry may fall back to the selected channel when there is a digital one.
    /// </summary>
    public bool AllowsSelectedForDevices(SignalSettingList signals) => signals.HasType(SignalTypes.Digital);

    /// <summary>
    /// A profile may fall back to the selected channel when there is an analog one.
    /// </summary>
    public bool AllowsSelectedForProfiles(SignalSettingList signals) => signals.HasType(SignalTypes.Analog);
}

public class ScanItem : TableEntry
{
    private static ScanItem Marker(int id) => new ScanItem { ID = id };

    public static ScanItem None() => Marker(SignalSetting.NoneId());

    public static ScanItem Selected() => Marker(SignalSetting.SelectedId());

    public static ScanItem Current() => Marker(0xFFFD);
}
