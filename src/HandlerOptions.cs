/*
 * Describes what a model supports as groups of yes/no queries. OptionsBase hands out one option
 * set per area. Most sets are classes of virtual queries that answer false, or null for the
 * context factories, until a subclass overrides them. A caller fetches a set from OptionsBase,
 * tests it for null, and only then asks its queries. Two methods compute rather than just answer:
 * AccessRules.GetKeyFunctions builds the key function IDs allowed for one kind of key press, and
 * ContactOptions.GetSupportedCallTypes widens its call types when CanEditContacts is overridden to
 * answer true.
 */
using System.Collections.Generic;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// The option sets of a model. Every set answers null here; a handler's options class hands on its own.
/// </summary>
public class OptionsBase
{
    /// <summary>
    /// A subclass may override only some of these getters, so a caller has to test each returned
    /// set for null before calling any query on it.
    /// </summary>
    public virtual MenuOptions GetMenuOptions() { return null; }
    public virtual ScanOptions GetScanOptions() { return null; }
    public virtual DisplayOptions GetDisplayOptions() { return null; }
    public virtual ChannelOptions GetChannelOptions() { return null; }
    public virtual LayoutOptions GetLayoutOptions() { return null; }
    public virtual KeyOptions GetKeyOptions() { return null; }
    public virtual GeneralOptions GetGeneralOptions() { return null; }
    public virtual ToneOptions GetToneOptions() { return null; }
    /// <summary>
    /// RadioOptions derives from BasicOptions, so the object returned here also answers every
    /// BasicOptions switch. Those answers need not match the object returned by GetBasicOptions,
    /// because the two getters can hand back different objects.
    /// </summary>
    public virtual RadioOptions GetRadioOptions() { return null; }
    public virtual BasicOptions GetBasicOptions() { return null; }
    /// <summary>
    /// FeatureFlags also derives from BasicOptions. The same switch, such as SupportsGps, can
    /// therefore answer differently depending on which getter produced the object.
    /// </summary>
    public virtual FeatureFlags GetFeatureFlags() { return null; }
    public virtual PowerOptions GetPowerOptions() { return null; }
    public virtual AudioOptions GetAudioOptions() { return null; }
    public virtual SignalOptions GetSignalOptions() { return null; }
    public virtual PrivacyOptions GetPrivacyOptions() { return null; }
    public virtual ContactOptions GetContactOptions() { return null; }
    public virtual ZoneOptions GetZoneOptions() { return null; }
    public virtual RoamOptions GetRoamOptions() { return null; }
    public virtual EmergencyOptions GetEmergencyOptions() { return null; }
    public virtual MessageOptions GetMessageOptions() { return null; }
    public virtual AlarmOptions GetAlarmOptions() { return null; }
    public virtual GpsOptions GetGpsOptions() { return null; }
    public virtual RecordOptions GetRecordOptions() { return null; }
    public virtual LoneWorkerOptions GetLoneWorkerOptions() { return null; }
    public virtual FeatureSwitches GetFeatureSwitches() { return null; }
    public virtual ScrambleOptions GetScrambleOptions() { return null; }
    public virtual VoxOptions GetVoxOptions() { return null; }
    public virtual BluetoothOptions GetBluetoothOptions() { return null; }
    public virtual TimerOptions GetTimerOptions() { return null; }
    public virtual FeatureSet GetFeatureSet() { return null; }
    /// <summary>
    /// A null here leaves the caller with no object on which to call GetKeyFunctions.
    /// </summary>
    public virtual AccessRules GetAccessRules() { return null; }
}

/// <summary>
/// Both queries answer false until a subclass overrides them. No getter in OptionsBase hands out
/// this class.
/// </summary>
public class AccessOptions
{
    public virtual bool CanRead() { return false; }
    public virtual bool CanWrite() { return false; }
}

/// <summary>
/// Which key functions a model allows on each kind of key press.
/// </summary>
public class AccessRules
{
    /// <summary>
    /// GetKeyFunctions does not call these two switches. It takes the extended and custom key
    /// switches as its own arguments, so a caller that wants them honoured must pass their results
    /// in.
    /// </summary>
    public virtual bool AllowsExtendedKeys() { return false; }
    public virtual bool AllowsCustomKeys() { return false; }

    /// <summary>
    /// Every kind allows function 0. The special key allows only 10 and, on a short press, the 40
    /// that StatusSettings gives side key 3. The other kinds allow 1 to 8, long presses also 9. The
    /// programmable keys also allow the special key's functions, since ValidateKeys checks side key
    /// 3 against them first, and short presses the defaults 14, 22, 27, 40, 46 and 47. The model
    /// code's flags add their own functions: bit 0 (GPS) 11, bit 1 (record) 12, the secondary bit 0
    /// (roam) 13, bit 2 (upend) 14; extended keys add 15 to 18, custom keys 19.
    /// </summary>
    public List<KeyFunction> GetKeyFunctions(KeyKind kind, bool flagBit0, bool flagBit1, bool secondaryFlagBit0, bool extendedKeys, bool flagBit2, bool customKeys)
    {
        // A new list is built on every call, so a caller may change it without affecting later
        // calls. Function 0 comes first for every kind.
        List<KeyFunction> functions = new List<KeyFunction>();
        functions.Add(new KeyFunction(0));
        // Special kinds return before the flag loop, so no flag argument ever adds to their list.
        // SpecialShort gives 0, 10, 40; SpecialLong gives 0, 10.
        if (kind == KeyKind.SpecialShort || kind == KeyKind.SpecialLong)
        {
            functions.Add(new KeyFunction(10));
            if (kind == KeyKind.SpecialShort)
            {
                functions.Add(new KeyFunction(40));
            }
            return functions;
        }
        // Every other kind gets 1 to 8 in ascending order, straight after 0.
        for (int id = 1; id <= 8; id++)
        {
            functions.Add(new KeyFunction(id));
        }
        // Kinds other than SingleLong and ProgrammableLong (for example the short presses) get no
        // 9.
        if (kind == KeyKind.SingleLong || kind == KeyKind.ProgrammableLong)
        {
            functions.Add(new KeyFunction(9));
        }
        if (kind == KeyKind.ProgrammableShort || kind == KeyKind.ProgrammableLong)
        {
            functions.Add(new KeyFunction(10));
        }
        // When flagBit2 is also true, a ProgrammableShort list holds 14 twice, once from this
        // array and once from the flag loop. Nothing removes duplicates from the list.
        if (kind == KeyKind.ProgrammableShort)
        {
            foreach (int id in new int[] { 14, 22, 27, 40, 46, 47 })
            {
                functions.Add(new KeyFunction(id));
            }
        }
        // Array position i adds ID 11 + i, so the order here fixes which ID each flag adds:
        // flagBit0 11, flagBit1 12, secondaryFlagBit0 13, flagBit2 14, extendedKeys 15 to 18,
        // customKeys 19. This order differs from the parameter order. Example: SingleLong with
        // flagBit1 and customKeys true gives 0, 1 to 8, 9, 12, 19.
        bool[] flags = { flagBit0, flagBit1, secondaryFlagBit0, flagBit2, extendedKeys, extendedKeys, extendedKeys, extendedKeys, customKeys };
        for (int i = 0; i < flags.Length; i++)
        {
            if (flags[i])
            {
                functions.Add(new KeyFunction(11 + i));
            }
        }
        return functions;
    }
}

/// <summary>
/// Holds one function ID. Only the constructor sets ID, so a KeyFunction keeps the same ID for its
/// whole life.
/// </summary>
public class KeyFunction
{
    public KeyFunction(int id)
    {
        this.ID = id;
    }

    public int ID { get; private set; }
}

/// <summary>
/// Every switch answers false; a model's options override the ones it has.
/// </summary>
public class BasicOptions
{
    public virtual bool ShowsChannelName() { return false; }
    public virtual bool ShowsZoneName() { return false; }
    public virtual bool ShowsBattery() { return false; }
    public virtual bool ShowsSignal() { return false; }
    public virtual bool ShowsClock() { return false; }
    public virtual bool ShowsIcons() { return false; }
    public virtual bool ShowsMenu() { return false; }
    public virtual bool SupportsVox() { return false; }
    public virtual bool SupportsScan() { return false; }
    public virtual bool SupportsScramble() { return false; }
    public virtual bool SupportsEncryption() { return false; }
    public virtual bool SupportsThreePowerLevels() { return false; }
    public virtual bool SupportsTalkaround() { return false; }
    public virtual bool SupportsMonitor() { return false; }
    public virtual bool SupportsLoneWorker() { return false; }
    public virtual bool SupportsManDown() { return false; }
    public virtual bool SupportsGps() { return false; }
    public virtual bool SupportsBluetooth() { return false; }
    public virtual bool SupportsRecording() { return false; }
    public virtual bool SupportsAlarm() { return false; }
    public virtual bool SupportsMessages() { return false; }
    public virtual bool SupportsStatus() { return false; }
    public virtual bool SupportsRoaming() { return false; }
    /// <summary>
    /// Returns null unless overridden, so callers must handle a missing context.
    /// </summary>
    public virtual RequestContext CreateRequestContext() { return null; }
}

public class TimerOptions
{
    public virtual bool HasTotTimer() { return false; }
    public virtual bool HasRekeyTimer() { return false; }
    public virtual bool HasHangTimer() { return false; }
    public virtual bool HasPreambleTimer() { return false; }
    public virtual bool HasSaveTimer() { return false; }
    public virtual bool HasHoldTimer() { return false; }
    public virtual bool HasGuardTimer() { return false; }
}

public class MessageOptions
{
    public virtual bool CanSendText() { return false; }
    public virtual bool CanReceiveText() { return false; }
    public virtual bool CanSendStatus() { return false; }
    public virtual bool CanEditPresets() { return false; }
    public virtual bool CanReply() { return false; }
    public virtual bool CanForward() { return false; }
    public virtual bool CanDeleteMessages() { return false; }
}

public class GeneralOptions
{
    public virtual bool HasLanguage() { return false; }
    public virtual bool HasBacklight() { return false; }
    public virtual bool HasKeyTone() { return false; }
    public virtual bool HasPowerOnTone() { return false; }
    public virtual bool HasLowBatteryAlert() { return false; }
    public virtual bool HasBatterySave() { return false; }
    public virtual bool HasPassword() { return false; }
    public virtual bool HasBootText() { return false; }
    public virtual bool HasBootImage() { return false; }
    public virtual bool HasTimeZone() { return false; }
    public virtual bool HasClock() { return false; }
    public virtual bool HasDate() { return false; }
    public virtual bool HasVolume() { return false; }
    public virtual bool HasMicGain() { return false; }
    public virtual bool HasSquelch() { return false; }
    public virtual bool HasVoxLevel() { return false; }
    public virtual bool HasTxTimeout() { return false; }
    public virtual bool HasRekey() { return false; }
    public virtual bool HasPreamble() { return false; }
    public virtual bool HasRadioId() { return false; }
    public virtual bool HasRadioAlias() { return false; }
    public virtual bool HasEncryption() { return false; }
    public virtual bool HasScrambler() { return false; }
    public virtual bool HasCompander() { return false; }
    public virtual bool HasKeyLock() { return false; }
    public virtual bool HasAutoLock() { return false; }
    public virtual bool HasLed() { return false; }
    public virtual bool HasVibration() { return false; }
    public virtual bool HasRingTone() { return false; }
    public virtual bool HasCallTone() { return false; }
    public virtual bool HasIdleTone() { return false; }
    public virtual bool HasChannelAnnounce() { return false; }
    public virtual bool HasZoneAnnounce() { return false; }
    public virtual bool HasMenuTimeout() { return false; }
    public virtual bool HasFactoryReset() { return false; }
    public virtual bool HasCloneMode() { return false; }
    public virtual bool HasSerialNumber() { return false; }
    public virtual bool HasFirmwareInfo() { return false; }
    public virtual bool HasHardwareInfo() { return false; }
    public virtual bool HasProgramPassword() { return false; }
}

public class KeyOptions
{
    public virtual bool HasTopKey() { return false; }
    public virtual bool HasSideKeys() { return false; }
    public virtual bool HasPanelKeys() { return false; }
    public virtual bool HasLongPress() { return false; }
    public virtual bool HasSpecialKey() { return false; }
}

public class ContactOptions
{
    public virtual bool CanEditContacts() { return false; }
    public virtual bool CanImportContacts() { return false; }
    public virtual bool CanExportContacts() { return false; }
    public virtual bool CanSortContacts() { return false; }

    /// <summary>
    /// Group, private and all calls for every model; dispatch, repeater and PC calls where the
    /// contacts can be edited.
    /// </summary>
    public List<CallTypes> GetSupportedCallTypes()
    {
        List<CallTypes> types = new List<CallTypes> { CallTypes.Group, CallTypes.Private, CallTypes.All };
        // This is a virtual call, so a subclass's override of CanEditContacts decides which branch
        // runs, not this class's false.
        if (this.CanEditContacts())
        {
            types.AddRange(new CallTypes[] { CallTypes.Dispatch, CallTypes.Repeater, CallTypes.PC });
        }
        return types;
    }
}

/// <summary>
/// No getter in OptionsBase returns this class, and all three queries answer false.
/// </summary>
public class DataOptions
{
    public virtual bool HasDataCall() { return false; }
    public virtual bool HasPacketData() { return false; }
    public virtual bool HasSerialData() { return false; }
}

/// <summary>
/// Inherits every BasicOptions switch and CreateRequestContext. It adds call and remote-control
/// switches, all false by default.
/// </summary>
public class FeatureFlags : BasicOptions
{
    public virtual bool SupportsTwoPowerLevels() { return false; }
    public virtual bool SupportsFourPowerLevels() { return false; }
    public virtual bool SupportsPrivateCall() { return false; }
    public virtual bool SupportsGroupCall() { return false; }
    public virtual bool SupportsAllCall() { return false; }
    public virtual bool SupportsEmergencyCall() { return false; }
    /// <summary>
    /// Like CreateRequestContext, this returns null unless a subclass overrides it.
    /// </summary>
    public virtual RequestContext CreateCallContext() { return null; }
    public virtual bool SupportsRemoteKill() { return false; }
    public virtual bool SupportsRemoteStun() { return false; }
    public virtual bool SupportsRemoteMonitor() { return false; }
    public virtual bool SupportsRadioCheck() { return false; }
    public virtual bool SupportsCallAlert() { return false; }
    public virtual bool SupportsDispatch() { return false; }
    public virtual bool SupportsTelemetry() { return false; }
    public virtual bool SupportsOtap() { return false; }
    public virtual bool SupportsWorkMode() { return false; }
    public virtual bool SupportsKeypadLock() { return false; }
    public virtual bool SupportsTimeSync() { return false; }
    public virtual bool SupportsSmsReply() { return false; }
    public virtual bool SupportsStatusReply() { return false; }
    public virtual bool SupportsAnalogSignaling() { return false; }
    public virtual bool SupportsDigitalSignaling() { return false; }
}

public class FeatureSet
{
    public virtual bool IsReadOnly() { return false; }
    public virtual bool IsVisible() { return false; }
    public virtual bool IsValidated() { return false; }
    public virtual bool IsEditable() { return false; }
    public virtual bool IsEmpty() { return false; }
    public virtual bool IsDirty() { return false; }
}

public class AlarmOptions
{
    public virtual bool HasEmergencyAlarm() { return false; }
    public virtual bool HasManDownAlarm() { return false; }
    public virtual bool HasLoneWorkerAlarm() { return false; }
    public virtual bool HasLowBatteryAlarm() { return false; }
}

/// <summary>
/// Neither query is reachable through OptionsBase; both answer false.
/// </summary>
public class LinkOptions
{
    public virtual bool HasUsbLink() { return false; }
    public virtual bool HasSerialLink() { return false; }
}

public class VoxOptions
{
    public virtual bool HasVox() { return false; }
    public virtual bool HasVoxDelay() { return false; }
    public virtual bool HasVoxSensitivity() { return false; }
    public virtual bool HasVoxInhibit() { return false; }
    public virtual bool HasVoxHeadset() { return false; }
}

public class RoamOptions
{
    public virtual bool HasRoaming() { return false; }
    public virtual bool HasRoamList() { return false; }
    public virtual bool HasRssiThreshold() { return false; }
    public virtual bool HasRoamInterval() { return false; }
}

public class ZoneOptions
{
    public virtual bool HasZones() { return false; }
    public virtual bool HasZoneNames() { return false; }
    public virtual bool HasZoneMembers() { return false; }
    public virtual bool HasZoneSelect() { return false; }
    public virtual bool HasZoneScan() { return false; }
    public virtual bool HasZoneLimit() { return false; }
    public virtual bool HasZoneSort() { return false; }
}

public class AudioOptions
{
    public virtual bool HasAudioProfile() { return false; }
}

/// <summary>
/// SupportsCompander here and GeneralOptions.HasCompander are separate queries, so a model must
/// override each one it wants to report.
/// </summary>
public class RadioOptions : BasicOptions
{
    public virtual bool SupportsWideband() { return false; }
    public virtual bool SupportsNarrowband() { return false; }
    public virtual bool SupportsCtcss() { return false; }
    public virtual bool SupportsDcs() { return false; }
    public virtual bool SupportsTwoTone() { return false; }
    public virtual bool SupportsFiveTone() { return false; }
    public virtual bool SupportsDtmf() { return false; }
    public virtual bool SupportsCompander() { return false; }
    public virtual bool SupportsBusyLock() { return false; }
    public virtual bool SupportsSquelchTail() { return false; }
    public virtual bool SupportsReverseBurst() { return false; }
    public virtual bool SupportsPriorityChannel() { return false; }
    public virtual bool SupportsRxOnly() { return false; }
    public virtual bool SupportsDualWatch() { return false; }
    public virtual bool SupportsRepeater() { return false; }
    public virtual bool SupportsDirectMode() { return false; }
    public virtual bool SupportsSlotSelect() { return false; }
    public virtual bool SupportsColorCode() { return false; }
}

public class ScrambleOptions
{
    public virtual bool HasScramble() { return false; }
    public virtual bool HasScrambleCode() { return false; }
    public virtual bool HasScrambleRolling() { return false; }
    public virtual bool HasScrambleKey() { return false; }
}

public class GpsOptions
{
    public virtual bool HasGps() { return false; }
    public virtual bool HasGpsReport() { return false; }
    public virtual bool HasGpsInterval() { return false; }
    public virtual bool HasGpsBeacon() { return false; }
    public virtual bool HasGpsDisplay() { return false; }
}

public class PowerOptions
{
    public virtual bool HasHighPower() { return false; }
    public virtual bool HasMediumPower() { return false; }
    public virtual bool HasLowPower() { return false; }
    public virtual bool HasPowerSave() { return false; }
    public virtual bool HasAutoPowerOff() { return false; }
}

public class LoneWorkerOptions
{
    public virtual bool HasLoneWorker() { return false; }
    public virtual bool HasResponseTime() { return false; }
    public virtual bool HasReminderTime() { return false; }
}

public class PrivacyOptions
{
    public virtual bool HasPrivacy() { return false; }
    public virtual bool HasBasicPrivacy() { return false; }
    public virtual bool HasEnhancedPrivacy() { return false; }
}

/// <summary>
/// No OptionsBase getter returns this class; HasReadProtection answers false.
/// </summary>
public class ReadOptions
{
    public virtual bool HasReadProtection() { return false; }
}

public class SignalOptions
{
    public virtual bool HasCtcss() { return false; }
    public virtual bool HasDcs() { return false; }
    public virtual bool HasDtmf() { return false; }
    public virtual bool HasTwoTone() { return false; }
    public virtual bool HasFiveTone() { return false; }
    public virtual bool HasMdc() { return false; }
    public virtual bool HasSelcall() { return false; }
    public virtual bool HasSignalingId() { return false; }
    public virtual bool HasSignalingDecode() { return false; }
    public virtual bool HasSignalingEncode() { return false; }
    public virtual bool HasAck() { return false; }
    public virtual bool HasPttId() { return false; }
    public virtual bool HasSidetone() { return false; }
    public virtual bool HasSignalingReset() { return false; }
}

public class BluetoothOptions
{
    public virtual bool HasBluetooth() { return false; }
    public virtual bool HasPairing() { return false; }
    public virtual bool HasHeadset() { return false; }
    public virtual bool HasAutoConnect() { return false; }
    public virtual bool HasBluetoothPtt() { return false; }
}

public class EmergencyOptions
{
    public virtual bool HasEmergency() { return false; }
    public virtual bool HasEmergencyMode() { return false; }
    public virtual bool HasEmergencyCycles() { return false; }
    public virtual bool HasEmergencyHotMic() { return false; }
    public virtual bool HasEmergencyRevert() { return false; }
}

public class ToneOptions
{
    public virtual bool HasKeyBeep() { return false; }
    public virtual bool HasCallTone() { return false; }
    public virtual bool HasMessageTone() { return false; }
    public virtual bool HasAlertTone() { return false; }
    public virtual bool HasTxPermitTone() { return false; }
    public virtual bool HasTalkPermitTone() { return false; }
    public virtual bool HasEndTone() { return false; }
    public virtual bool HasResetTone() { return false; }
    public virtual bool HasChannelFreeTone() { return false; }
    public virtual bool HasScanTone() { return false; }
    public virtual bool HasBatteryTone() { return false; }
}

/// <summary>
/// Has no members, and the subclasses MenuFlags, CachedMenu, HostMenu and MenuTable add none. A
/// menu set therefore carries no queries at all.
/// </summary>
public class MenuOptions
{
}

/// <summary>
/// ScanFlags and DefaultScan do not override this query, so both answer false to
/// SupportsPriorityScan.
/// </summary>
public class ScanOptions
{
    public virtual bool SupportsPriorityScan() { return false; }
}

public class DisplayOptions
{
}

public class ChannelOptions
{
}

public class LayoutOptions
{
}

public class RecordOptions
{
}

/// <summary>
/// Two switches of a channel set.
/// </summary>
public class OptionPair
{
    private bool first;
    private bool second;

    public OptionPair(bool first, bool second)
    {
        this.first = first;
        this.second = second;
    }
}

public partial class RequestContext
{
}

/// <summary>
/// Adds no members. The base factories CreateRequestContext and CreateCallContext return null
/// rather than an instance of this or CallRequestContext.
/// </summary>
public class BasicRequestContext : RequestContext
{
}

public class CallRequestContext : RequestContext
{
}

// The option sets that the handlers' options classes hold.
public class MenuFlags : MenuOptions { }
public class ScanFlags : ScanOptions { }
public class DisplayFlags : DisplayOptions { }
/// <summary>
/// Overrides nothing, so it builds key function lists exactly as AccessRules does and answers false
/// to both key switches.
/// </summary>
public class AccessFlags : AccessRules { }
public class CachedMenu : MenuOptions { }
public class DefaultScan : ScanOptions { }
public class SpecialDisplay : DisplayOptions { }
public class HostDisplay : DisplayOptions { }
public class TableDisplay : DisplayOptions { }
public class CatalogDisplay : DisplayOptions { }
public class HostMenu : MenuOptions { }
public class HostLayout : LayoutOptions { }
public class MenuTable : MenuOptions { }
/// <summary>
/// Inherits the five key switches unchanged, all false.
/// </summary>
public class KeyTable : KeyOptions { }
public class ChannelTable : ChannelOptions { }
public class ChannelTableD : ChannelOptions { }
public class GeneralTable : GeneralOptions { }
public class RadioTable : RadioOptions { }
public class BasicTable : BasicOptions { }
/// <summary>
/// Overrides nothing: every switch answers false, and both context factories return null.
/// </summary>
public class FeatureTable : FeatureFlags { }

// Parts that the options classes hold and hand on to nothing.
public class ExportFlags { }
public class ImportFlags { }
public class ExportOptions { }
public class ImportOptions { }
public class PrintOptions { }
public class CloneOptions { }
/// <summary>
/// Like the other classes in this group, it has no members and derives only from object.
/// </summary>
public class ConditionChecker { }
public class HelpOptions { }
public class UpdateOptions { }
public class HostEntry { }
public class HostEntryC { }
public class TableAccessorC { }
public class TableAccessorD { }
public class TableAccessorE { }
public class TableAccessorF { }
public class TableAccessorG { }
public class TableAccessorH { }
public class TableAccessorI { }
