/*
 * Holds the values that a reader takes from device records, spread over the configuration's tables
 * and entries, mostly as plain fields with get and set pairs. A few methods take whole entries as
 * a record gives them, and some answer false, adding nothing, when the owning table or list has no
 * room. Signal settings are linked in a fixed order: SignalSettingList.AddDescriptor points a
 * descriptor's holder back at the list, and SignalHolder.Add then asks that list for room before
 * storing a setting. So a descriptor must be added to its list before its holder takes any
 * settings.
 */
using System.Collections.Generic;
using System.Linq;
using BFDX.DP015P2.BaseClass.Datas;

// What RecordReader fills beyond the members the handlers use: the tables of the configuration
// take the fields of the device records here, and entries as a record gives them.

public partial class EntryTable<T>
{
    /// <summary>
    /// Adds an entry as a device record gives it, keeping its id and name; answers false, adding
    /// nothing, when the table is full.
    /// </summary>
    public bool AddEntry(T item)
    {
        // Room is checked before the add, so a full table is left exactly as it was, and the false
        // return is the caller's only sign that the entry was dropped.
        if (!this.HasRoom())
        {
            return false;
        }
        // The item goes in as given, at the end, so entries keep the order the record gave them;
        // nothing here compares its id with the ids of entries already held.
        this.items.Add(item);
        return true;
    }
}

public partial class MemberEntry
{
    /// <summary>
    /// Adds the member unless the entry holds it already, as a new group holds the selected
    /// marker from the start.
    /// </summary>
    public void AddMember(int member)
    {
        // The membership test makes a repeat call harmless: adding member 5 to an entry that
        // already holds 5 changes nothing, so the entry never holds one member twice.
        if (!this.Contains(member))
        {
            this.Add(member);
        }
    }
}

public partial class PageSettingsBase
{
    /// <summary>
    /// Held as a uint, so a serial number spans 0 to 4294967295 and can never be negative.
    /// </summary>
    private uint serialNumber;
    private int backlightTime;
    private int voxDelay;
    private int lowBatteryInterval;
    private int voxLevel;
    private int saveMode;
    /// <summary>
    /// Like every flag here, this starts false, so a record that never sets it leaves the feature
    /// off in this object.
    /// </summary>
    private bool startupPicture;
    private bool ledEnabled;
    private bool voxDetect;
    private bool languageLock;
    private bool channelLock;
    private bool scanEnabled;
    private int groupCallHangTime;
    /// <summary>
    /// Unlike the numeric and flag fields, which start at 0 or false, this string stays null until
    /// SetBootLine3 runs, so GetBootLine3 can return null.
    /// </summary>
    private string bootLine3;
    private int micGain;
    private int rxGain;
    private int txInterval;
    private bool disableAllLeds;
    private bool disableAllTones;
    private bool gpsSync;
    private int gpsSyncMode;
    private bool recordEnabled;
    private bool callAlertEnabled;
    private int txPreamble;

    public void SetSerialNumber(uint value) => this.serialNumber = value;
    public int GetBacklightTime() => this.backlightTime;
    public void SetBacklightTime(int value) => this.backlightTime = value;
    public void SetVoxDelay(int value) => this.voxDelay = value;
    public void SetLowBatteryInterval(int value) => this.lowBatteryInterval = value;
    public int GetVoxLevel() => this.voxLevel;
    public void SetVoxLevel(int value) => this.voxLevel = value;
    public void SetSaveMode(int value) => this.saveMode = value;
    public void SetStartupPicture(bool value) => this.startupPicture = value;
    public void SetLedEnabled(bool value) => this.ledEnabled = value;
    public void SetVoxDetect(bool value) => this.voxDetect = value;
    public bool GetLanguageLock() => this.languageLock;
    public void SetLanguageLock(bool value) => this.languageLock = value;
    public void SetChannelLock(bool value) => this.channelLock = value;
    public bool GetScanEnabled() => this.scanEnabled;
    public void SetScanEnabled(bool value) => this.scanEnabled = value;
    public int GetGroupCallHangTime() => this.groupCallHangTime;
    public void SetGroupCallHangTime(int value) => this.groupCallHangTime = value;
    public string GetBootLine3() => this.bootLine3;
    public void SetBootLine3(string value) => this.bootLine3 = value;
    public void SetMicGain(int value) => this.micGain = value;
    public void SetRxGain(int value) => this.rxGain = value;
    public int GetTxInterval() => this.txInterval;
    public void SetTxInterval(int value) => this.txInterval = value;
    public bool GetDisableAllLeds() => this.disableAllLeds;
    public void SetDisableAllLeds(bool value) => this.disableAllLeds = value;
    public void SetDisableAllTones(bool value) => this.disableAllTones = value;
    public bool GetGpsSync() => this.gpsSync;
    public void SetGpsSync(bool value) => this.gpsSync = value;
    public void SetGpsSyncMode(int value) => this.gpsSyncMode = value;
    public void SetRecordEnabled(bool value) => this.recordEnabled = value;
    public void SetCallAlertEnabled(bool value) => this.callAlertEnabled = value;
    public void SetTxPreamble(int value) => this.txPreamble = value;
}

public partial class StatusSettingsBase
{
    /// <summary>
    /// count is stored on its own; it is not derived from the length of the counters array.
    /// </summary>
    private bool enabled;
    private int mode;
    private int level;
    private int alertMode;
    private int count;

    public bool GetEnabled() => this.enabled;
    public void SetEnabled(bool value) => this.enabled = value;
    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetLevel() => this.level;
    public void SetLevel(int value) => this.level = value;
    public void SetAlertMode(int value) => this.alertMode = value;
    public int GetCount() => this.count;
    public void SetCount(int value) => this.count = value;

    /// <summary>
    /// Eight counters in one array, made with the object; the field is readonly, so the array
    /// itself is never replaced, though its items can change.
    /// </summary>
    private readonly ulong[] counters = new ulong[8];

    /// <summary>
    /// Returns the held array, not a copy, so a caller reads or fills the counters in place;
    /// indexes run 0 to 7, and index 8 throws IndexOutOfRangeException.
    /// </summary>
    public ulong[] GetCounters() => this.counters;
}

public partial class OneTouchCall
{
    /// <summary>
    /// Each setter stores its value as given, with no range check, so record values pass straight
    /// into the call.
    /// </summary>
    public void SetCallType(OneTouchCallTypes value) => this.callType = value;
    public void SetTargetId(int value) => this.targetId = value;
    public void SetMessageId(int value) => this.messageId = value;
}

/// <summary>
/// The device setup that a device record gives travels with the device entries and profiles.
/// </summary>
public partial class ProfileTable
{
    /// <summary>
    /// Flags start false, numbers 0 and menuTitle null, until the reader sets them from the record.
    /// </summary>
    private bool voicePromptEnabled;
    private bool menuEnabled;
    private bool beepEnabled;
    private int beepVolume;
    private bool alarmToneEnabled;
    private int alarmToneVolume;
    private int callToneMode;
    private int menuTimeout;
    private bool callToneEnabled;
    private int displayMode;
    private int brightness;
    private int screenSaver;
    private int clockFormat;
    private int dateFormat;
    private bool menuTimeoutEnabled;
    private bool displayEnabled;
    /// <summary>
    /// Null until SetMenuTitle runs; GetMenuTitle hands back whatever was stored, null included.
    /// </summary>
    private string menuTitle;

    public bool GetVoicePromptEnabled() => this.voicePromptEnabled;
    public void SetVoicePromptEnabled(bool value) => this.voicePromptEnabled = value;
    public void SetMenuEnabled(bool value) => this.menuEnabled = value;
    public void SetBeepEnabled(bool value) => this.beepEnabled = value;
    public int GetBeepVolume() => this.beepVolume;
    public void SetBeepVolume(int value) => this.beepVolume = value;
    public void SetAlarmToneEnabled(bool value) => this.alarmToneEnabled = value;
    public void SetAlarmToneVolume(int value) => this.alarmToneVolume = value;
    public void SetCallToneMode(int value) => this.callToneMode = value;
    public void SetMenuTimeout(int value) => this.menuTimeout = value;
    public void SetCallToneEnabled(bool value) => this.callToneEnabled = value;
    public void SetDisplayMode(int value) => this.displayMode = value;
    public void SetBrightness(int value) => this.brightness = value;
    public int GetScreenSaver() => this.screenSaver;
    public void SetScreenSaver(int value) => this.screenSaver = value;
    public int GetClockFormat() => this.clockFormat;
    public void SetClockFormat(int value) => this.clockFormat = value;
    public int GetDateFormat() => this.dateFormat;
    public void SetDateFormat(int value) => this.dateFormat = value;
    public void SetMenuTimeoutEnabled(bool value) => this.menuTimeoutEnabled = value;
    public bool GetDisplayEnabled() => this.displayEnabled;
    public void SetDisplayEnabled(bool value) => this.displayEnabled = value;
    public string GetMenuTitle() => this.menuTitle;
    public void SetMenuTitle(string value) => this.menuTitle = value;

    /// <summary>
    /// Each lookup searches only its own table, so asking FindProfile for a device entry's id does
    /// not find the device entry.
    /// </summary>
    public DeviceEntry FindDeviceEntry(int id) => this.devices.FindById(id);
    public Profile FindProfile(int id) => this.profiles.FindById(id);
    /// <summary>
    /// The two AddEntry overloads differ only in argument type, and the compiler picks one from the
    /// static type, so a DeviceEntry goes to devices and a Profile to profiles; each passes that
    /// table's bool answer on unchanged.
    /// </summary>
    public bool AddEntry(DeviceEntry entry) => this.devices.AddEntry(entry);
    public bool AddEntry(Profile profile) => this.profiles.AddEntry(profile);
}

public partial class DeviceEntry
{
    /// <summary>
    /// Each setter in this class stores its argument as given, with no range check.
    /// </summary>
    private int mode;
    private int repeat;
    private int delay;
    private int address;
    private int priority;
    private bool modeEnabled;
    private int rxLevel;
    private int txLevel;
    private int minLevel;
    private int maxLevel;
    private int step;
    private int offset;
    private bool repeatEnabled;
    private int hold;
    private bool delayEnabled;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetRepeat() => this.repeat;
    public void SetRepeat(int value) => this.repeat = value;
    public int GetDelay() => this.delay;
    public void SetDelay(int value) => this.delay = value;
    public int GetAddress() => this.address;
    public void SetAddress(int value) => this.address = value;
    public int GetPriority() => this.priority;
    public void SetPriority(int value) => this.priority = value;
    public void SetModeEnabled(bool value) => this.modeEnabled = value;
    public int GetRxLevel() => this.rxLevel;
    public void SetRxLevel(int value) => this.rxLevel = value;
    public int GetTxLevel() => this.txLevel;
    public void SetTxLevel(int value) => this.txLevel = value;
    public void SetMinLevel(int value) => this.minLevel = value;
    public void SetMaxLevel(int value) => this.maxLevel = value;
    public void SetStep(int value) => this.step = value;
    public int GetOffset() => this.offset;
    public void SetOffset(int value) => this.offset = value;
    public void SetRepeatEnabled(bool value) => this.repeatEnabled = value;
    public void SetHold(int value) => this.hold = value;
    public void SetDelayEnabled(bool value) => this.delayEnabled = value;
}

public partial class CallDefinition
{
    private int ringStyle;
    private int callAlert;

    public int GetRingStyle() => this.ringStyle;
    public void SetRingStyle(int value) => this.ringStyle = value;
    public void SetCallAlert(int value) => this.callAlert = value;

    /// <summary>
    /// The parameter has the same enum type as the stored call type, so no conversion sits between
    /// the value passed and the value kept.
    /// </summary>
    public void SetCallType(CallTypes value) => this.callType = value;
}

public partial class IoEntryList
{
    /// <summary>
    /// Readonly, so it can only get a value in a constructor or initializer; after construction
    /// GetMaxMembers always reports the same number.
    /// </summary>
    private readonly int maxMembers;

    public int GetMaxMembers() => this.maxMembers;
}

public partial class AlarmEntry
{
    private int offset;
    private int mode;

    public int GetOffset() => this.offset;
    public void SetOffset(int value) => this.offset = value;
    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
}

public partial class GroupEntry
{
    private int priority;
    private bool enabled;
    private int alert;

    public int GetPriority() => this.priority;
    public void SetPriority(int value) => this.priority = value;
    public bool GetEnabled() => this.enabled;
    public void SetEnabled(bool value) => this.enabled = value;
    public void SetAlert(int value) => this.alert = value;
}

public partial class NetworkSettings
{
    private int networkId;
    private int mode;
    /// <summary>
    /// Held as a uint, so all 32 bits are kept without a sign: 0xFFFFFFFF reads back as 4294967295,
    /// not as -1.
    /// </summary>
    private uint address;
    private int port;
    private int timeout;
    private string serverName;

    public void SetNetworkId(int value) => this.networkId = value;
    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public uint GetAddress() => this.address;
    public void SetAddress(uint value) => this.address = value;
    public void SetPort(int value) => this.port = value;
    public int GetTimeout() => this.timeout;
    public void SetTimeout(int value) => this.timeout = value;
    public void SetServerName(string value) => this.serverName = value;
}

public partial class LimitEntry
{
    private bool enabled;

    public bool GetEnabled() => this.enabled;
    public void SetEnabled(bool value) => this.enabled = value;
}

public partial class LimitAction
{
    private int threshold;
    private int duration;

    public int GetThreshold() => this.threshold;
    public void SetThreshold(int value) => this.threshold = value;
    public int GetDuration() => this.duration;
    public void SetDuration(int value) => this.duration = value;
}

public partial class ScaleEntry
{
    private int unit;
    private int precision;

    public int GetUnit() => this.unit;
    public void SetUnit(int value) => this.unit = value;
    public int GetPrecision() => this.precision;
    public void SetPrecision(int value) => this.precision = value;
}

public partial class IoConfig
{
    private int level;

    public int GetLevel() => this.level;
    public void SetLevel(int value) => this.level = value;
}

public partial class SensorEntry
{
    private int duration;

    public int GetDuration() => this.duration;
    public void SetDuration(int value) => this.duration = value;
}

public partial class ProfileEntry
{
    private int duration;

    public int GetDuration() => this.duration;
    public void SetDuration(int value) => this.duration = value;
}

public partial class FilterEntry
{
    private int gain;
    private int offset;
    private int average;
    private bool enabled;

    public int GetGain() => this.gain;
    public void SetGain(int value) => this.gain = value;
    public int GetOffset() => this.offset;
    public void SetOffset(int value) => this.offset = value;
    public void SetAverage(int value) => this.average = value;
    public bool GetEnabled() => this.enabled;
    public void SetEnabled(bool value) => this.enabled = value;
}

public partial class CounterEntry
{
    private int mode;
    private bool enabled;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public bool GetEnabled() => this.enabled;
    public void SetEnabled(bool value) => this.enabled = value;
}

public partial class ChannelEntry
{
    private int mode;
    private bool enabled;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public bool GetEnabled() => this.enabled;
    public void SetEnabled(bool value) => this.enabled = value;
}

public partial class ValueEntry
{
    private int type;
    private int unit;
    private int precision;
    private int mode;
    private int interval;

    public void SetType(int value) => this.type = value;
    public int GetUnit() => this.unit;
    public void SetUnit(int value) => this.unit = value;
    public int GetPrecision() => this.precision;
    public void SetPrecision(int value) => this.precision = value;
    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetInterval() => this.interval;
    public void SetInterval(int value) => this.interval = value;

    /// <summary>
    /// Sixteen decimal values in one array made with the entry; GetValues returns this same array,
    /// so a write through the result changes the entry, and any index past 15 throws.
    /// </summary>
    private readonly decimal[] values = new decimal[16];

    public decimal[] GetValues() => this.values;
}

public partial class PortEntry
{
    /// <summary>
    /// Null until SetCode runs, like every string field here.
    /// </summary>
    private string code;

    public string GetCode() => this.code;
    public void SetCode(string value) => this.code = value;
}

public partial class PointEntry
{
    private string code;

    public string GetCode() => this.code;
    public void SetCode(string value) => this.code = value;
}

public partial class RelayEntry
{
    private int repeat;
    private bool enabled;

    public int GetRepeat() => this.repeat;
    public void SetRepeat(int value) => this.repeat = value;
    public bool GetEnabled() => this.enabled;
    public void SetEnabled(bool value) => this.enabled = value;
}

public partial class PulseEntry
{
    /// <summary>
    /// A short holds -32768 to 32767, so a caller holding an int must cast before SetWidth; in an
    /// unchecked context (short)40000 wraps to -25536.
    /// </summary>
    private short width;

    public short GetWidth() => this.width;
    public void SetWidth(short value) => this.width = value;
}

public partial class GateEntry
{
    private int mode;
    private int input;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetInput() => this.input;
    public void SetInput(int value) => this.input = value;
}

public partial class Metadata
{
    private int type;
    private int format;
    private int width;
    private int height;

    public void SetType(int value) => this.type = value;
    public void SetFormat(int value) => this.format = value;
    public int GetWidth() => this.width;
    public void SetWidth(int value) => this.width = value;
    public void SetHeight(int value) => this.height = value;
}

public partial class Segment
{
    private int kind;
    /// <summary>
    /// The field shares its name with the setter's parameter, so SetValue needs this.value to reach
    /// the field; without it the parameter would be assigned to itself.
    /// </summary>
    private short value;
    private string label;

    public int GetKind() => this.kind;
    public void SetKind(int value) => this.kind = value;
    public short GetValue() => this.value;
    public void SetValue(short value) => this.value = value;
    public void SetLabel(string value) => this.label = value;
}

public partial class SortableRecordList
{
    /// <summary>
    /// A record of the device is known by its revision.
    /// </summary>
    public SortableRecord FindRecord(int revision) => this.Items.Find(record => record.GetRevision() == revision);
}

public partial class SignalSettingList
{
    /// <summary>
    /// Searches the descriptors for the first one whose ID matches.
    /// </summary>
    public SignalDescriptor FindDescriptor(int id) => this.descriptors.Find(descriptor => descriptor.ID == id);

    /// <summary>
    /// FirstOrDefault gives null when no setting has the id, so a caller must test the result
    /// before using it.
    /// </summary>
    public SignalSetting FindSignal(int id) => this.Settings().FirstOrDefault(setting => setting.ID == id);

    /// <summary>
    /// Adds a descriptor as a device record gives it, keeping its id. Unless its visibility was
    /// read with it, it is shown.
    /// </summary>
    public void AddDescriptor(SignalDescriptor descriptor, bool visibilityRead = false)
    {
        // The default false makes the descriptor visible even if SetVisible(false) ran earlier;
        // passing true keeps whatever visibility the reader already set from the record.
        if (!visibilityRead)
        {
            descriptor.SetVisible(true);
        }
        this.descriptors.Add(descriptor);
        // Points the descriptor's holder back at this list; SignalHolder.Add asks that list for
        // room, so the holder can take settings only after this call.
        descriptor.GetHolder().SetList(this);
    }

    /// <summary>
    /// A public GetEnumerator lets foreach walk the descriptors in the order AddDescriptor stored
    /// them.
    /// </summary>
    public IEnumerator<SignalDescriptor> GetEnumerator() => this.descriptors.GetEnumerator();
}

public partial class SignalDescriptor
{
    /// <summary>
    /// Starts false; AddDescriptor turns it on unless the caller says the record already gave it.
    /// </summary>
    private bool visible;

    public bool GetVisible() => this.visible;
    public void SetVisible(bool value) => this.visible = value;
}

public partial class SignalHolder
{
    /// <summary>
    /// The held setting of the id.
    /// </summary>
    public SignalSetting this[int id] => this.settings.Find(setting => setting.ID == id);

    /// <summary>
    /// Matches by id, as the indexer does, so it tells whether this[id] will find a setting.
    /// </summary>
    public bool Contains(int id) => this.settings.Exists(setting => setting.ID == id);

    /// <summary>
    /// Adds a setting as a device record gives it, keeping its id; answers false, adding nothing,
    /// when the list of the descriptor is full.
    /// </summary>
    public bool Add(SignalSetting setting)
    {
        // Room is judged by the list that AddDescriptor linked to this holder, not by this
        // holder's own count; when that list is full, nothing is stored.
        if (!this.list.HasRoom(1))
        {
            return false;
        }
        this.settings.Add(setting);
        return true;
    }

    /// <summary>
    /// Puts the setting in the place of the held one, under its id.
    /// </summary>
    public void Replace(SignalSetting existing, SignalSetting setting)
    {
        // The id is copied first, so the new setting answers to the old id and this[id] and
        // Contains keep finding it: replacing the setting with ID 3 leaves a setting with ID 3.
        setting.ID = existing.ID;
        // IndexOf finds where the held setting sits, so existing must be one this holder holds;
        // the new setting takes that exact position, so the order is kept.
        this.settings[this.settings.IndexOf(existing)] = setting;
    }
}

public partial class SignalSetting
{
    private int slotNumber;
    private int scrambleMode;
    private int compander;
    private bool busyLockout;
    private bool voxEnabled;
    private bool rxOnly;
    private bool reverseBurst;
    /// <summary>
    /// An int, wide enough for the two-byte tone that RequestContext.ReadTone returns, 0 to 65535.
    /// </summary>
    private int rxTone;
    private int txTone;
    private int signalingId;
    private bool dualCapacity;
    private bool encryption;
    private bool dataCall;
    private int alarmMode;
    private bool alarmEnabled;
    private bool privateCall;
    private bool talkAround;
    private bool pttIdEnabled;
    private bool analogTalkAround;
    private bool autoScan;
    private bool directMode;
    private int talkAroundMode;
    private int pttIdMode;
    private int analogMode;
    private int directSlot;
    private int scanMode;
    private bool smsEnabled;
    private int priorityMode;
    private int smsFormat;
    private bool groupListEnabled;
    private bool contactLock;
    private bool keyLock;
    private int emergencySystem;
    private bool scanEnabled;
    private bool loneWorker;
    private bool gpsEnabled;
    private bool gpsSend;
    private bool gpsReceive;
    private int gpsSystemId;
    private int smsMode;
    private int tailSelect;
    private int tailPhase;

    public int GetSlotNumber() => this.slotNumber;
    public void SetSlotNumber(int value) => this.slotNumber = value;
    public void SetScrambleMode(int value) => this.scrambleMode = value;
    public void SetCompander(int value) => this.compander = value;
    public void SetBusyLockout(bool value) => this.busyLockout = value;
    public void SetVoxEnabled(bool value) => this.voxEnabled = value;
    public void SetRxOnly(bool value) => this.rxOnly = value;
    public void SetReverseBurst(bool value) => this.reverseBurst = value;
    public int GetRxTone() => this.rxTone;
    public void SetRxTone(int value) => this.rxTone = value;
    public void SetTxTone(int value) => this.txTone = value;
    public void SetSignalingId(int value) => this.signalingId = value;
    public void SetDualCapacity(bool value) => this.dualCapacity = value;
    public void SetEncryption(bool value) => this.encryption = value;
    public void SetDataCall(bool value) => this.dataCall = value;
    public void SetAlarmMode(int value) => this.alarmMode = value;
    public void SetAlarmEnabled(bool value) => this.alarmEnabled = value;
    public void SetPrivateCall(bool value) => this.privateCall = value;
    public void SetTalkAround(bool value) => this.talkAround = value;
    public void SetPttIdEnabled(bool value) => this.pttIdEnabled = value;
    public bool GetAnalogTalkAround() => this.analogTalkAround;
    public void SetAnalogTalkAround(bool value) => this.analogTalkAround = value;
    public void SetAutoScan(bool value) => this.autoScan = value;
    public bool GetDirectMode() => this.directMode;
    public void SetDirectMode(bool value) => this.directMode = value;
    public void SetTalkAroundMode(int value) => this.talkAroundMode = value;
    public void SetPttIdMode(int value) => this.pttIdMode = value;
    public void SetAnalogMode(int value) => this.analogMode = value;
    public void SetDirectSlot(int value) => this.directSlot = value;
    public int GetScanMode() => this.scanMode;
    public void SetScanMode(int value) => this.scanMode = value;
    public void SetSmsEnabled(bool value) => this.smsEnabled = value;
    public int GetPriorityMode() => this.priorityMode;
    public void SetPriorityMode(int value) => this.priorityMode = value;
    public void SetSmsFormat(int value) => this.smsFormat = value;
    public void SetGroupListEnabled(bool value) => this.groupListEnabled = value;
    public void SetContactLock(bool value) => this.contactLock = value;
    public void SetKeyLock(bool value) => this.keyLock = value;
    public int GetEmergencySystem() => this.emergencySystem;
    public void SetEmergencySystem(int value) => this.emergencySystem = value;
    public bool GetScanEnabled() => this.scanEnabled;
    public void SetScanEnabled(bool value) => this.scanEnabled = value;
    public void SetLoneWorker(bool value) => this.loneWorker = value;
    public void SetGpsEnabled(bool value) => this.gpsEnabled = value;
    public void SetGpsSend(bool value) => this.gpsSend = value;
    public void SetGpsReceive(bool value) => this.gpsReceive = value;
    public void SetGpsSystemId(int value) => this.gpsSystemId = value;
    public void SetSmsMode(int value) => this.smsMode = value;
    public void SetTailSelect(int value) => this.tailSelect = value;
    public void SetTailPhase(int value) => this.tailPhase = value;

    /// <summary>
    /// Eight slots for seven options: the setters use indexes 1 to 7, and slot 0 keeps its initial
    /// 0, so each option's number is also its array index.
    /// </summary>
    private readonly int[] decodeOptions = new int[8];

    /// <summary>
    /// Decode option 1 to 7.
    /// </summary>
    public int GetDecodeOption(int number) => this.decodeOptions[number];
    /// <summary>
    /// SetDecodeOption3(5) stores at index 3, so GetDecodeOption(3) then returns 5;
    /// GetDecodeOption(8) throws IndexOutOfRangeException.
    /// </summary>
    public void SetDecodeOption1(int value) => this.decodeOptions[1] = value;
    public void SetDecodeOption2(int value) => this.decodeOptions[2] = value;
    public void SetDecodeOption3(int value) => this.decodeOptions[3] = value;
    public void SetDecodeOption4(int value) => this.decodeOptions[4] = value;
    public void SetDecodeOption5(int value) => this.decodeOptions[5] = value;
    public void SetDecodeOption6(int value) => this.decodeOptions[6] = value;
    public void SetDecodeOption7(int value) => this.decodeOptions[7] = value;
}

public partial class RequestContext
{
    /// <summary>
    /// A tone of a channel record: two bytes.
    /// </summary>
    public static int ReadTone(byte[] data, int offset) => ByteReader.ReadUInt16(data, offset);
}
