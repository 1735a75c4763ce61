/*
 * Builds one device's configuration model and the rules that keep it within that device's ranges.
 * DeviceConfigurator hands out shared capability objects (call options, device limits, transfer
 * settings) and a single SettingsValidator that owns every configuration section. The validator
 * sizes each table from the limits object while it is being built, so the limits must exist before
 * it is created. LoadDefaults seeds one starter item per table. Apply copies sections from another
 * command, then resets checked fields that are out of range to fixed values and drops references
 * to entries that no longer exist. The nested option classes answer feature queries with constants
 * that the validator reads.
 */
using System;
using System.Collections.Generic;

internal partial class DeviceConfigurator : HandlerFactory
{
    /// <summary>
    /// Capability answers that the validator reads, such as the feature flags that decide power
    /// levels, the key options that decide side key 3, the scan options for priority scan, and the
    /// contact options for supported call types. A fresh CallOptions is used when the caller passes
    /// none.
    /// </summary>
    private CallOptions options;
    /// <summary>
    /// Table capacities. The SettingsValidator constructor reads them through GetDeviceLimits, and
    /// every validation loop reads them again. There is no setter here, so the object passed to the
    /// constructor stays in use for this configurator's whole life.
    /// </summary>
    private DeviceLimits limits;
    /// <summary>
    /// The single owner of all configuration sections. GetCommand exposes it and SetCommand
    /// replaces it.
    /// </summary>
    private SettingsValidator validator;
    /// <summary>
    /// Returned unchanged by GetTransferSettings. It is filled from the BaseLimits argument, or
    /// from a new BaseLimits when that argument is null.
    /// </summary>
    private TransferSettings transferSettings;

    /// <summary>
    /// Each null optional argument is replaced with a fresh default object. Nothing is shared with
    /// the caller except the objects the caller passes in. Product, description and option go
    /// straight to the validator, which keeps them in its product context.
    /// </summary>
    public DeviceConfigurator(Product product, ProductDescription description, FunctionOption option, bool loadDefaults, CallOptions callOptions = null, BaseLimits transferSettings = null, DeviceLimits deviceLimits = null)
    {
        if (callOptions == null)
        {
            this.options = new CallOptions();
        }
        else
        {
            this.options = callOptions;
        }
        if (deviceLimits == null)
        {
            this.limits = new DeviceLimits();
        }
        else
        {
            this.limits = deviceLimits;
        }
        // Must come after options and limits are assigned. The SettingsValidator constructor calls
        // back through this factory to GetDeviceLimits and reads counts from it at once, so a null
        // limits field at this point would throw NullReferenceException.
        this.validator = new SettingsValidator(this, product, description, option);
        if (transferSettings == null)
        {
            this.transferSettings = new BaseLimits();
        }
        else
        {
            this.transferSettings = transferSettings;
        }
        // With loadDefaults false, none of the LoadDefaults starter items are added. The tables
        // then hold only what their own constructors put in them, until something such as Apply
        // fills them.
        if (loadDefaults)
        {
            this.validator.LoadDefaults();
        }
    }

    public override OptionsBase GetCallOptions()
    {
        return this.options;
    }

    public override LimitsBase GetDeviceLimits()
    {
        return this.limits;
    }

    /// <summary>
    /// Callers reach the validator only through this base Command reference.
    /// SettingsValidator.Create also uses this getter to find the product.
    /// </summary>
    public override Command GetCommand()
    {
        return this.validator;
    }

    /// <summary>
    /// The 'as' cast stores null for any command that is not a SettingsValidator. GetCommand then
    /// returns null, and a later Create call that goes through GetCommand().GetProductContext()
    /// throws.
    /// </summary>
    public override void SetCommand(Command command)
    {
        this.validator = command as SettingsValidator;
    }

    public override TransferSettings GetTransferSettings()
    {
        return this.transferSettings;
    }

    /// <summary>
    /// Fixed capacities for the base device. SettingsValidator passes each one to the matching
    /// table constructor and uses the same count as the upper bound of that table's validation
    /// loop; for example, GetGroupCount of 32 makes ValidateGroups visit indices 0 to 31. The
    /// derived limit classes below override only a few values and inherit the rest.
    /// </summary>
    internal class DeviceLimits : LimitsBase
    {
        /// <summary>
        /// StatusSettings and ValidateKeys both write side key index 3 without checking the count,
        /// so a value below 4 would throw IndexOutOfRangeException in either place.
        /// </summary>
        public override int GetSideKeyCount() { return 4; }
        /// <summary>
        /// StatusSettings writes panel key indices 0 to 2 without checking the count, so this must
        /// be at least 3.
        /// </summary>
        public override int GetPanelKeyCount() { return 3; }
        /// <summary>
        /// Used together with GetMessageLength to size the MessageTable built in the
        /// SettingsValidator constructor.
        /// </summary>
        public override int GetMessageCount() { return 10; }
        public override int GetMessageLength() { return 140; }
        /// <summary>
        /// Used together with GetProfileCount to size the ProfileTable. ValidateDeviceEntries loops
        /// over this count and ValidateProfiles over the profile count.
        /// </summary>
        public override int GetDeviceEntryCount() { return 4; }
        public override int GetProfileCount() { return 4; }
        public override int GetBufferSize() { return 128; }
        /// <summary>
        /// Capacity passed to the LogEntry that holds the call definitions.
        /// </summary>
        public override int GetCallDefinitionCount() { return 1024; }
        public override int GetIoEntryCount() { return 256; }
        /// <summary>
        /// Also caps which members ValidateIoEntries checks. With 16, only members at indices 0 to
        /// 15 of an IO entry are compared against the call definitions.
        /// </summary>
        public override int GetIoEntryMemberCount() { return 16; }
        public override int GetNameLength() { return 64; }
        public override int GetAliasLength() { return 64; }
        /// <summary>
        /// The SignalSettingList constructor does not receive this count. It only bounds the loop
        /// in ValidateSignalSettings.
        /// </summary>
        public override int GetSignalSettingCount() { return 1024; }
        public override int GetDisplayTextLength() { return 16; }
        public override int GetGroupCount() { return 32; }
        /// <summary>
        /// Member capacity for each group in the GroupEntryList. MediumLimits raises it to 44.
        /// </summary>
        public override int GetGroupMemberCount() { return 16; }
        public override int GetScanListCount() { return 16; }
        public override int GetScanListMemberCount() { return 16; }
        /// <summary>
        /// Bounds ValidateLimitEntries. Each of these entries carries four actions, which are
        /// checked separately.
        /// </summary>
        public override int GetLimitEntryCount() { return 4; }
        public override int GetScaleEntryCount() { return 32; }
        public override int GetUnitEntryCount() { return 64; }
        public override int GetTriggerEntryCount() { return 32; }
        public override int GetFilterEntryCount() { return 32; }
        public override int GetSortableRecordCount() { return 16; }
        public override int GetCounterEntryCount() { return 16; }
        public override int GetValueEntryCount() { return 8; }
        public override int GetPortEntryCount() { return 200; }
        public override int GetSensorEntryCount() { return 6; }
        public override int GetRelayEntryCount() { return 32; }
        public override int GetPulseEntryCount() { return 16; }
        public override int GetChannelEntryCount() { return 16; }
        public override int GetGateEntryCount() { return 8; }
        public override int GetPointEntryCount() { return 200; }
        public override int GetProfileEntryCount() { return 6; }
        /// <summary>
        /// Not read anywhere in the code shown here.
        /// </summary>
        public override int GetHistoryCount() { return 100; }
    }

    /// <summary>
    /// Transfer limits variant whose frame type is 1. Its base is BaseLimits, so it can be passed
    /// as the transferSettings argument of the DeviceConfigurator constructor.
    /// </summary>
    internal sealed class SingleByteLimits : BaseLimits
    {
        public override byte GetFrameType() { return 1; }
    }

    internal sealed partial class CachedAccessorHost : TableHostBase
    {
        /// <summary>
        /// Static, so every CachedAccessorHost returns the same CachedMenu instance.
        /// </summary>
        private static CachedMenu menu = new CachedMenu();

        public override MenuOptions GetMenuOptions()
        {
            return menu;
        }
    }

    /// <summary>
    /// Nine side keys. With this limits object, StatusSettings takes its more-than-six branch and
    /// assigns indices 4 to 8, and the side key loop in ValidateKeys resolves all nine keys.
    /// </summary>
    internal sealed class ExtendedLimits : DeviceLimits
    {
        public override int GetSideKeyCount() { return 9; }
    }

    internal partial class DefaultTableSet : CallOptions
    {
        /// <summary>
        /// One DefaultScan shared by every DefaultTableSet. Subclasses such as SpecialTableHost
        /// inherit this scan answer and override only the display options.
        /// </summary>
        private static DefaultScan scan = new DefaultScan();

        public override ScanOptions GetScanOptions()
        {
            return scan;
        }
    }

    internal sealed partial class SpecialTableSet : CatalogBase
    {
        /// <summary>
        /// Static display object shared by every SpecialTableSet. All other answers come from
        /// CatalogBase.
        /// </summary>
        private static SpecialDisplay display = new SpecialDisplay();

        public override DisplayOptions GetDisplayOptions()
        {
            return display;
        }
    }

    /// <summary>
    /// Reports version 5.4 as a major and minor pair. Its base class is WriterC, not a limits
    /// class.
    /// </summary>
    internal sealed class ChannelLimits : WriterC
    {
        public override byte GetMajorVersion() { return 5; }
        public override byte GetMinorVersion() { return 4; }
    }

    internal sealed partial class SpecialTableHost : DefaultTableSet
    {
        /// <summary>
        /// Static HostDisplay shared by every SpecialTableHost. Scan options still come from
        /// DefaultTableSet.
        /// </summary>
        private static HostDisplay display = new HostDisplay();

        public override DisplayOptions GetDisplayOptions()
        {
            return display;
        }
    }

    /// <summary>
    /// Transfer limits variant whose only override is a block size of 8.
    /// </summary>
    internal sealed class ByteLimits : BaseLimits
    {
        public override byte GetBlockSize() { return 8; }
    }

    internal partial class TableSet : CallOptions
    {
        /// <summary>
        /// These accessor and rule objects are static, so all TableSet instances and subclasses
        /// share one instance of each.
        /// </summary>
        private static TableAccessorC accessorC = new TableAccessorC();
        private static TableAccessorD accessorD = new TableAccessorD();
        private static TableAccessorE accessorE = new TableAccessorE();
        private static TableAccessorF accessorF = new TableAccessorF();
        private static TableAccessorG accessorG = new TableAccessorG();
        private static ExtendedKeyRules keyRules = new ExtendedKeyRules();
        private static ReadWriteAccess access = new ReadWriteAccess();
        private static TableAccessorH accessorH = new TableAccessorH();
        private static TableAccessorI accessorI = new TableAccessorI();

        /// <summary>
        /// Grants both read and write access.
        /// </summary>
        protected sealed class ReadWriteAccess : AccessOptions
        {
            public override bool CanRead() { return true; }
            public override bool CanWrite() { return true; }
        }

        /// <summary>
        /// Whenever an options object returns these rules from GetAccessRules, ResolveKeyFunction
        /// passes true for its extendedKeys argument, so the larger key function list is offered.
        /// </summary>
        protected sealed class ExtendedKeyRules : AccessRules
        {
            public override bool AllowsExtendedKeys() { return true; }
            public override bool AllowsCustomKeys() { return true; }
        }
    }

    /// <summary>
    /// Names and aliases are capped at 8 characters, while display text grows to 128. Every other
    /// limit is inherited from DeviceLimits.
    /// </summary>
    internal sealed class ShortLimits : DeviceLimits
    {
        public override int GetNameLength() { return 8; }
        public override int GetAliasLength() { return 8; }
        public override int GetDisplayTextLength() { return 128; }
    }

    internal sealed partial class TableSetHost : TableSet
    {
        /// <summary>
        /// Static TableDisplay shared by every TableSetHost. Everything else comes from TableSet.
        /// </summary>
        private static TableDisplay display = new TableDisplay();

        public override DisplayOptions GetDisplayOptions()
        {
            return display;
        }
    }

    /// <summary>
    /// Protocol version 4. It has the same base as ChannelLimits but overrides a different member.
    /// </summary>
    internal sealed class ChannelLimitsB : WriterC
    {
        public override byte GetProtocolVersion() { return 4; }
    }

    internal partial class CallOptions : OptionsBase
    {
        /// <summary>
        /// Every flag object here is static. Each field holds one instance, created once, that all
        /// CallOptions objects and subclasses share.
        /// </summary>
        private static MenuFlags menuFlags = new MenuFlags();
        private static ScanFlags scanFlags = new ScanFlags();
        private static KeyFlags keyFlags = new KeyFlags();
        private static ChannelFlags channelFlags = new ChannelFlags();
        private static GeneralFlags generalFlags = new GeneralFlags();
        private static DisplayFlags displayFlags = new DisplayFlags();
        private static AccessFlags accessFlags = new AccessFlags();
        private static RadioFlags radioFlags = new RadioFlags();
        private static BasicFlags basicFlags = new BasicFlags();
        private static FeatureFlagSet featureFlags = new FeatureFlagSet();
        private static LinkFlags linkFlags = new LinkFlags();
        private static ExportFlags exportFlags = new ExportFlags();
        private static ReadFlags readFlags = new ReadFlags();
        private static ToneFlags toneFlags = new ToneFlags();
        private static ExportOptions exportOptions = new ExportOptions();
        private static ImportOptions importOptions = new ImportOptions();
        private static PrintOptions printOptions = new PrintOptions();
        private static CloneOptions cloneOptions = new CloneOptions();
        private static ConditionChecker conditionChecker = new ConditionChecker();
        private static DataFlags dataFlags = new DataFlags();
        private static ImportFlags importFlags = new ImportFlags();
        private static PowerFlags powerFlags = new PowerFlags();
        private static AudioFlags audioFlags = new AudioFlags();
        private static SignalFlags signalFlags = new SignalFlags();
        private static PrivacyFlags privacyFlags = new PrivacyFlags();
        private static ContactFlags contactFlags = new ContactFlags();
        private static ZoneFlags zoneFlags = new ZoneFlags();
        private static RoamFlags roamFlags = new RoamFlags();
        private static EmergencyFlags emergencyFlags = new EmergencyFlags();
        private static MessageFlags messageFlags = new MessageFlags();
        private static AlarmFlags alarmFlags = new AlarmFlags();
        private static GpsFlags gpsFlags = new GpsFlags();
        /// <summary>
        /// Public and static, so any code can replace it, and the replacement is seen everywhere
        /// this field is read.
        /// </summary>
        public static RecordOptions Records = new RecordOptions();
        private static LoneWorkerFlags loneWorkerFlags = new LoneWorkerFlags();
        private static SwitchFlags switchFlags = new SwitchFlags();
        private static ScrambleFlags scrambleFlags = new ScrambleFlags();
        private static VoxFlags voxFlags = new VoxFlags();
        private static BluetoothFlags bluetoothFlags = new BluetoothFlags();
        private static TimerFlags timerFlags = new TimerFlags();
        private static FeatureSetFlags featureSetFlags = new FeatureSetFlags();
        private static HelpOptions helpOptions = new HelpOptions();
        private static UpdateOptions updateOptions = new UpdateOptions();

        /// <summary>
        /// Answers true to every display and feature query it overrides. CreateRequestContext
        /// returns a new BasicRequestContext on each call, so the contexts are never shared.
        /// </summary>
        protected class BasicFlags : BasicOptions
        {
            public override bool ShowsChannelName() { return true; }
            public override bool ShowsZoneName() { return true; }
            public override bool ShowsBattery() { return true; }
            public override bool ShowsSignal() { return true; }
            public override bool ShowsClock() { return true; }
            public override bool ShowsIcons() { return true; }
            public override bool ShowsMenu() { return true; }
            public override bool SupportsVox() { return true; }
            public override bool SupportsScan() { return true; }
            public override bool SupportsScramble() { return true; }
            public override bool SupportsEncryption() { return true; }
            public override bool SupportsThreePowerLevels() { return true; }
            public override bool SupportsTalkaround() { return true; }
            public override bool SupportsMonitor() { return true; }
            public override bool SupportsLoneWorker() { return true; }
            public override bool SupportsManDown() { return true; }
            public override bool SupportsGps() { return true; }
            public override bool SupportsBluetooth() { return true; }
            public override bool SupportsRecording() { return true; }
            public override bool SupportsAlarm() { return true; }
            public override bool SupportsMessages() { return true; }
            public override bool SupportsStatus() { return true; }
            public override bool SupportsRoaming() { return true; }

            public override RequestContext CreateRequestContext()
            {
                return new BasicRequestContext();
            }
        }

        /// <summary>
        /// Reports each of the seven timers as present.
        /// </summary>
        protected sealed class TimerFlags : TimerOptions
        {
            public override bool HasTotTimer() { return true; }
            public override bool HasRekeyTimer() { return true; }
            public override bool HasHangTimer() { return true; }
            public override bool HasPreambleTimer() { return true; }
            public override bool HasSaveTimer() { return true; }
            public override bool HasHoldTimer() { return true; }
            public override bool HasGuardTimer() { return true; }
        }

        /// <summary>
        /// Allows every message action, including editing presets and deleting messages.
        /// </summary>
        protected sealed class MessageFlags : MessageOptions
        {
            public override bool CanSendText() { return true; }
            public override bool CanReceiveText() { return true; }
            public override bool CanSendStatus() { return true; }
            public override bool CanEditPresets() { return true; }
            public override bool CanReply() { return true; }
            public override bool CanForward() { return true; }
            public override bool CanDeleteMessages() { return true; }
        }

        /// <summary>
        /// Reports each general setting as present. It is internal rather than protected, so other
        /// classes in the assembly can instantiate it directly.
        /// </summary>
        internal class GeneralFlags : GeneralOptions
        {
            public override bool HasLanguage() { return true; }
            public override bool HasBacklight() { return true; }
            public override bool HasKeyTone() { return true; }
            public override bool HasPowerOnTone() { return true; }
            public override bool HasLowBatteryAlert() { return true; }
            public override bool HasBatterySave() { return true; }
            public override bool HasPassword() { return true; }
            public override bool HasBootText() { return true; }
            public override bool HasBootImage() { return true; }
            public override bool HasTimeZone() { return true; }
            public override bool HasClock() { return true; }
            public override bool HasDate() { return true; }
            public override bool HasVolume() { return true; }
            public override bool HasMicGain() { return true; }
            public override bool HasSquelch() { return true; }
            public override bool HasVoxLevel() { return true; }
            public override bool HasTxTimeout() { return true; }
            public override bool HasRekey() { return true; }
            public override bool HasPreamble() { return true; }
            public override bool HasRadioId() { return true; }
            public override bool HasRadioAlias() { return true; }
            public override bool HasEncryption() { return true; }
            public override bool HasScrambler() { return true; }
            public override bool HasCompander() { return true; }
            public override bool HasKeyLock() { return true; }
            public override bool HasAutoLock() { return true; }
            public override bool HasLed() { return true; }
            public override bool HasVibration() { return true; }
            public override bool HasRingTone() { return true; }
            public override bool HasCallTone() { return true; }
            public override bool HasIdleTone() { return true; }
            public override bool HasChannelAnnounce() { return true; }
            public override bool HasZoneAnnounce() { return true; }
            public override bool HasMenuTimeout() { return true; }
            public override bool HasFactoryReset() { return true; }
            public override bool HasCloneMode() { return true; }
            public override bool HasSerialNumber() { return true; }
            public override bool HasFirmwareInfo() { return true; }
            public override bool HasHardwareInfo() { return true; }
            public override bool HasProgramPassword() { return true; }
        }

        /// <summary>
        /// Carries a private OptionPair built with both values true. The empty constructor relies
        /// entirely on that field initializer. ProfileSettings in TableSetHostB derives from this
        /// class and declares its own pair in the same way.
        /// </summary>
        protected class ChannelFlags : ChannelOptions
        {
            private OptionPair pair = new OptionPair(true, true);

            public ChannelFlags()
            {
            }
        }

        /// <summary>
        /// Reports the top, side and panel keys, long press, and a special key. When the active key
        /// options answer HasSpecialKey with true, as these do, ValidateKeys resolves side key 3
        /// against the special key function lists.
        /// </summary>
        protected class KeyFlags : KeyOptions
        {
            public override bool HasTopKey() { return true; }
            public override bool HasSideKeys() { return true; }
            public override bool HasPanelKeys() { return true; }
            public override bool HasLongPress() { return true; }
            public override bool HasSpecialKey() { return true; }
        }

        /// <summary>
        /// Answers true to all four switches, including the zero-price and range ones.
        /// </summary>
        protected sealed class SwitchFlags : FeatureSwitches
        {
            public override bool AllowsZeroPrice() { return true; }
            public override bool AllowsOverlappingRanges() { return true; }
            public override bool AllowsOpenEndedRange() { return true; }
            public override bool AllowsEmptyRanges() { return true; }
        }

        /// <summary>
        /// Allows editing, importing, exporting and sorting contacts. It does not override
        /// GetSupportedCallTypes, which ValidateCallDefinitions reads.
        /// </summary>
        protected sealed class ContactFlags : ContactOptions
        {
            public override bool CanEditContacts() { return true; }
            public override bool CanImportContacts() { return true; }
            public override bool CanExportContacts() { return true; }
            public override bool CanSortContacts() { return true; }
        }

        /// <summary>
        /// Reports data call, packet data and serial data as supported.
        /// </summary>
        protected sealed class DataFlags : DataOptions
        {
            public override bool HasDataCall() { return true; }
            public override bool HasPacketData() { return true; }
            public override bool HasSerialData() { return true; }
        }

        /// <summary>
        /// Overrides SupportsThreePowerLevels but neither the four-level nor the two-level query.
        /// When this is the active feature flags object, ValidateSignalSettings and LoadDefaults
        /// pick 4 if FeatureFlags' own four-level answer is true, and 3 otherwise.
        /// </summary>
        protected class FeatureFlagSet : FeatureFlags
        {
            public override bool ShowsChannelName() { return true; }
            public override bool ShowsZoneName() { return true; }
            public override bool ShowsBattery() { return true; }
            public override bool ShowsSignal() { return true; }
            public override bool ShowsClock() { return true; }
            public override bool ShowsIcons() { return true; }
            public override bool ShowsMenu() { return true; }
            public override bool SupportsVox() { return true; }
            public override bool SupportsScan() { return true; }
            public override bool SupportsScramble() { return true; }
            public override bool SupportsEncryption() { return true; }
            public override bool SupportsThreePowerLevels() { return true; }
            public override bool SupportsTalkaround() { return true; }
            public override bool SupportsMonitor() { return true; }
            public override bool SupportsPrivateCall() { return true; }
            public override bool SupportsGroupCall() { return true; }
            public override bool SupportsAllCall() { return true; }
            public override bool SupportsEmergencyCall() { return true; }

            /// <summary>
            /// Returns a new CallRequestContext on every call.
            /// </summary>
            public override RequestContext CreateCallContext()
            {
                return new CallRequestContext();
            }

            public override bool SupportsRemoteKill() { return true; }
            public override bool SupportsRemoteStun() { return true; }
            public override bool SupportsRemoteMonitor() { return true; }
            public override bool SupportsRadioCheck() { return true; }
            public override bool SupportsCallAlert() { return true; }
            public override bool SupportsDispatch() { return true; }
            public override bool SupportsTelemetry() { return true; }
            public override bool SupportsOtap() { return true; }
            public override bool SupportsWorkMode() { return true; }
            public override bool SupportsKeypadLock() { return true; }
            public override bool SupportsTimeSync() { return true; }
            public override bool SupportsSmsReply() { return true; }
            public override bool SupportsStatusReply() { return true; }
            public override bool SupportsAnalogSignaling() { return true; }
            public override bool SupportsDigitalSignaling() { return true; }
        }

        /// <summary>
        /// Answers true to each of the six state queries, including both IsReadOnly and IsEditable.
        /// </summary>
        protected sealed class FeatureSetFlags : FeatureSet
        {
            public override bool IsReadOnly() { return true; }
            public override bool IsVisible() { return true; }
            public override bool IsValidated() { return true; }
            public override bool IsEditable() { return true; }
            public override bool IsEmpty() { return true; }
            public override bool IsDirty() { return true; }
        }

        /// <summary>
        /// Reports all four alarm kinds as present.
        /// </summary>
        protected sealed class AlarmFlags : AlarmOptions
        {
            public override bool HasEmergencyAlarm() { return true; }
            public override bool HasManDownAlarm() { return true; }
            public override bool HasLoneWorkerAlarm() { return true; }
            public override bool HasLowBatteryAlarm() { return true; }
        }

        /// <summary>
        /// Reports both USB and serial links as available.
        /// </summary>
        internal sealed class LinkFlags : LinkOptions
        {
            public override bool HasUsbLink() { return true; }
            public override bool HasSerialLink() { return true; }
        }

        /// <summary>
        /// Reports VOX itself and all four VOX adjustments as present.
        /// </summary>
        protected sealed class VoxFlags : VoxOptions
        {
            public override bool HasVox() { return true; }
            public override bool HasVoxDelay() { return true; }
            public override bool HasVoxSensitivity() { return true; }
            public override bool HasVoxInhibit() { return true; }
            public override bool HasVoxHeadset() { return true; }
        }

        /// <summary>
        /// Reports roaming, the roam list, the RSSI threshold and the interval.
        /// </summary>
        protected sealed class RoamFlags : RoamOptions
        {
            public override bool HasRoaming() { return true; }
            public override bool HasRoamList() { return true; }
            public override bool HasRssiThreshold() { return true; }
            public override bool HasRoamInterval() { return true; }
        }

        /// <summary>
        /// Reports every zone feature, including zone limit and zone sort.
        /// </summary>
        protected sealed class ZoneFlags : ZoneOptions
        {
            public override bool HasZones() { return true; }
            public override bool HasZoneNames() { return true; }
            public override bool HasZoneMembers() { return true; }
            public override bool HasZoneSelect() { return true; }
            public override bool HasZoneScan() { return true; }
            public override bool HasZoneLimit() { return true; }
            public override bool HasZoneSort() { return true; }
        }

        protected sealed class AudioFlags : AudioOptions
        {
            public override bool HasAudioProfile() { return true; }
        }

        /// <summary>
        /// Answers true to every display, band, signalling and channel feature query it overrides.
        /// </summary>
        protected class RadioFlags : RadioOptions
        {
            public override bool ShowsChannelName() { return true; }
            public override bool ShowsZoneName() { return true; }
            public override bool ShowsBattery() { return true; }
            public override bool ShowsSignal() { return true; }
            public override bool ShowsClock() { return true; }
            public override bool ShowsIcons() { return true; }
            public override bool SupportsVox() { return true; }
            public override bool SupportsScan() { return true; }
            public override bool SupportsScramble() { return true; }
            public override bool SupportsEncryption() { return true; }
            public override bool SupportsThreePowerLevels() { return true; }
            public override bool SupportsTalkaround() { return true; }
            public override bool SupportsMonitor() { return true; }
            public override bool SupportsWideband() { return true; }
            public override bool SupportsNarrowband() { return true; }
            public override bool SupportsCtcss() { return true; }
            public override bool SupportsDcs() { return true; }
            public override bool SupportsTwoTone() { return true; }
            public override bool SupportsFiveTone() { return true; }
            public override bool SupportsDtmf() { return true; }
            public override bool SupportsCompander() { return true; }
            public override bool SupportsBusyLock() { return true; }
            public override bool SupportsSquelchTail() { return true; }
            public override bool SupportsReverseBurst() { return true; }
            public override bool SupportsPriorityChannel() { return true; }
            public override bool SupportsRxOnly() { return true; }
            public override bool SupportsDualWatch() { return true; }
            public override bool SupportsRepeater() { return true; }
            public override bool SupportsDirectMode() { return true; }
            public override bool SupportsSlotSelect() { return true; }
            public override bool SupportsColorCode() { return true; }
        }

        /// <summary>
        /// Reports scrambling with a code, rolling and a key.
        /// </summary>
        protected sealed class ScrambleFlags : ScrambleOptions
        {
            public override bool HasScramble() { return true; }
            public override bool HasScrambleCode() { return true; }
            public override bool HasScrambleRolling() { return true; }
            public override bool HasScrambleKey() { return true; }
        }

        protected sealed class GpsFlags : GpsOptions
        {
            public override bool HasGps() { return true; }
            public override bool HasGpsReport() { return true; }
            public override bool HasGpsInterval() { return true; }
            public override bool HasGpsBeacon() { return true; }
            public override bool HasGpsDisplay() { return true; }
        }

        /// <summary>
        /// Reports three power levels plus power save and auto power off.
        /// </summary>
        protected sealed class PowerFlags : PowerOptions
        {
            public override bool HasHighPower() { return true; }
            public override bool HasMediumPower() { return true; }
            public override bool HasLowPower() { return true; }
            public override bool HasPowerSave() { return true; }
            public override bool HasAutoPowerOff() { return true; }
        }

        /// <summary>
        /// Reports lone worker together with response and reminder times.
        /// </summary>
        protected sealed class LoneWorkerFlags : LoneWorkerOptions
        {
            public override bool HasLoneWorker() { return true; }
            public override bool HasResponseTime() { return true; }
            public override bool HasReminderTime() { return true; }
        }

        /// <summary>
        /// Reports privacy and both basic and enhanced privacy.
        /// </summary>
        protected sealed class PrivacyFlags : PrivacyOptions
        {
            public override bool HasPrivacy() { return true; }
            public override bool HasBasicPrivacy() { return true; }
            public override bool HasEnhancedPrivacy() { return true; }
        }

        internal sealed class ReadFlags : ReadOptions
        {
            public override bool HasReadProtection() { return true; }
        }

        /// <summary>
        /// Reports each analogue signalling feature as present, together with encode, decode,
        /// acknowledgement and reset.
        /// </summary>
        protected sealed class SignalFlags : SignalOptions
        {
            public override bool HasCtcss() { return true; }
            public override bool HasDcs() { return true; }
            public override bool HasDtmf() { return true; }
            public override bool HasTwoTone() { return true; }
            public override bool HasFiveTone() { return true; }
            public override bool HasMdc() { return true; }
            public override bool HasSelcall() { return true; }
            public override bool HasSignalingId() { return true; }
            public override bool HasSignalingDecode() { return true; }
            public override bool HasSignalingEncode() { return true; }
            public override bool HasAck() { return true; }
            public override bool HasPttId() { return true; }
            public override bool HasSidetone() { return true; }
            public override bool HasSignalingReset() { return true; }
        }

        /// <summary>
        /// Reports Bluetooth with pairing, headset, auto-connect and PTT.
        /// </summary>
        protected sealed class BluetoothFlags : BluetoothOptions
        {
            public override bool HasBluetooth() { return true; }
            public override bool HasPairing() { return true; }
            public override bool HasHeadset() { return true; }
            public override bool HasAutoConnect() { return true; }
            public override bool HasBluetoothPtt() { return true; }
        }

        /// <summary>
        /// Reports emergency support with its mode, cycles, hot mic and revert.
        /// </summary>
        protected sealed class EmergencyFlags : EmergencyOptions
        {
            public override bool HasEmergency() { return true; }
            public override bool HasEmergencyMode() { return true; }
            public override bool HasEmergencyCycles() { return true; }
            public override bool HasEmergencyHotMic() { return true; }
            public override bool HasEmergencyRevert() { return true; }
        }

        /// <summary>
        /// Reports every tone kind as present.
        /// </summary>
        protected sealed class ToneFlags : ToneOptions
        {
            public override bool HasKeyBeep() { return true; }
            public override bool HasCallTone() { return true; }
            public override bool HasMessageTone() { return true; }
            public override bool HasAlertTone() { return true; }
            public override bool HasTxPermitTone() { return true; }
            public override bool HasTalkPermitTone() { return true; }
            public override bool HasEndTone() { return true; }
            public override bool HasResetTone() { return true; }
            public override bool HasChannelFreeTone() { return true; }
            public override bool HasScanTone() { return true; }
            public override bool HasBatteryTone() { return true; }
        }
    }

    internal sealed partial class TableSetHostB : TableHostC
    {
        /// <summary>
        /// These three objects are static and shared by every TableSetHostB. Its other answers come
        /// from TableHostC and TableHostBase.
        /// </summary>
        private static HostMenu menu = new HostMenu();
        private static ProfileSettings profileSettings = new ProfileSettings();
        private static HostLayout layout = new HostLayout();

        public override MenuOptions GetMenuOptions()
        {
            return menu;
        }

        public override ChannelOptions GetChannelOptions()
        {
            return profileSettings;
        }

        public override LayoutOptions GetLayoutOptions()
        {
            return layout;
        }

        /// <summary>
        /// Reuses the ChannelFlags answers, with its own OptionPair built the same way.
        /// GetChannelOptions returns the single static instance.
        /// </summary>
        protected sealed class ProfileSettings : CallOptions.ChannelFlags
        {
            private OptionPair pair = new OptionPair(true, true);

            public ProfileSettings()
            {
            }
        }
    }

    /// <summary>
    /// Owns every configuration section of one device and keeps the sections consistent with each
    /// other. Page, status and call definition sections are kept in fields here, with setters that
    /// narrow the type; the other sections are stored through Command's setters. The usual sequence
    /// is: construct, which sizes every table from the factory's limits; optionally call
    /// LoadDefaults; then call Apply, which copies sections, validates them and refreshes.
    /// </summary>
    private sealed class SettingsValidator : Command
    {
        private PageSettings pageSettings;
        private StatusSettings statusSettings;
        /// <summary>
        /// Holds the call definition list as a LogEntry. SetCallDefinitions clears it to null when
        /// it is given any other list type.
        /// </summary>
        private LogEntry callDefinitions;

        /// <summary>
        /// Fills every section with an empty table. Each table's title comes from ResourceText and
        /// its capacity comes from the factory's limits; with DeviceLimits, for example, the groups
        /// table gets 32 groups of 16 members. SetFactory runs first because GetFactory is read
        /// later in this constructor.
        /// </summary>
        public SettingsValidator(HandlerFactory factory, Product product, ProductDescription description, FunctionOption option)
        {
            SetFactory(factory);
            SetProductContext(new ProductContext(product));
            GetProductContext().SetDescription(description);
            GetProductContext().SetFunctionOption(option);
            // The display name of the product becomes the model name. The PageSettings constructor
            // compares that name with the monitor profile to choose its display defaults.
            SetPageSettings(new PageSettings(product.ProductNameDisp));
            LimitsBase limits = factory.GetDeviceLimits();
            // Assigned to the field directly rather than through SetStatusSettings. The key arrays
            // get exactly the side and panel counts from the limits.
            this.statusSettings = new StatusSettings(limits.GetSideKeyCount(), limits.GetPanelKeyCount());
            SetMessages(new MessageTable(limits.GetMessageCount(), limits.GetMessageLength()));
            SetGeneralSettings(new GeneralSettings());
            // The last argument is a fixed number, not a device limit: 10 for this list and the
            // second list, and 64 for the third. The name length comes from GetListNameLength.
            SetFirstList(new NamedList(ResourceText.GetText(4355), limits.GetListNameLength(), ListKind.First, 10));
            SetSecondList(new NamedList(ResourceText.GetText(4358), limits.GetListNameLength(), ListKind.Second, 10));
            SetThirdList(new NamedList(ResourceText.GetText(4359), limits.GetListNameLength(), ListKind.Third, 64));
            SetAlarmEntries(new AlarmEntryList());
            SetProfileTable(new ProfileTable(ResourceText.GetText(1317), limits.GetDeviceEntryCount(), limits.GetProfileCount()));
            // Assigned to the field directly as a LogEntry, with GetCallDefinitionCount as its
            // capacity.
            this.callDefinitions = new LogEntry(ResourceText.GetText(1287), limits.GetCallDefinitionCount());
            SetIoEntries(new IoEntryList(ResourceText.GetText(1289), limits.GetIoEntryCount(), limits.GetIoEntryMemberCount()));
            // Receives the factory instead of a capacity. ValidateSignalSettings bounds its own
            // loop with GetSignalSettingCount.
            SetSignalSettings(new SignalSettingList(GetFactory(), ResourceText.GetText(1291), ResourceText.GetText(1292)));
            SetOptionSet(new OptionSet());
            SetGroups(new GroupEntryList(ResourceText.GetText(1294), limits.GetGroupCount(), limits.GetGroupMemberCount()));
            SetLockSettings(new LockSettings());
            SetAccessorySettings(new AccessorySettings());
            SetNetworkSettings(new NetworkSettings());
            SetScanLists(new ScanListTable(ResourceText.GetText(1329), limits.GetScanListCount(), limits.GetScanListMemberCount()));
            SetLimitEntries(new LimitEntryList(ResourceText.GetText(6511), limits.GetLimitEntryCount()));
            SetScaleEntries(new ScaleEntryList(ResourceText.GetText(6512), limits.GetScaleEntryCount()));
            SetUnitEntries(new UnitEntryList(ResourceText.GetText(6513), limits.GetUnitEntryCount()));
            SetHeaderSettings(new HeaderSettings());
            SetTriggerEntries(new TriggerEntryList(ResourceText.GetText(6514), limits.GetTriggerEntryCount()));
            SetFilterEntries(new FilterEntryList(ResourceText.GetText(6515), limits.GetFilterEntryCount()));
            SetSortableRecords(new SortableRecordList(ResourceText.GetText(6516), limits.GetSortableRecordCount()));
            SetCounterEntries(new CounterEntryList(ResourceText.GetText(6517), limits.GetCounterEntryCount()));
            SetValueEntries(new ValueEntryList(ResourceText.GetText(6518), limits.GetValueEntryCount()));
            SetPortEntries(new PortEntryList(ResourceText.GetText(6519), limits.GetPortEntryCount()));
            SetSensorEntries(new SensorEntryList(ResourceText.GetText(6520), limits.GetSensorEntryCount()));
            SetPresetSettings(new PresetSettings());
            SetRelayEntries(new RelayEntryList(ResourceText.GetText(6521), limits.GetRelayEntryCount()));
            SetPulseEntries(new PulseEntryList(ResourceText.GetText(6522), limits.GetPulseEntryCount()));
            SetChannelEntries(new ChannelEntryList(ResourceText.GetText(6523), limits.GetChannelEntryCount()));
            SetGateEntries(new GateEntryList(ResourceText.GetText(6524), limits.GetGateEntryCount()));
            SetPointEntries(new PointEntryList(ResourceText.GetText(6525), limits.GetPointEntryCount()));
            SetProfileEntries(new ProfileEntryList(ResourceText.GetText(6526), limits.GetProfileEntryCount()));
        }

        public override PageSettingsBase GetPageSettings()
        {
            return this.pageSettings;
        }

        /// <summary>
        /// The 'as' cast keeps the object only if it is a PageSettings. Anything else, including
        /// another PageSettingsBase subtype passed in by CopyFrom, is stored as null;
        /// ValidatePageSettings would then throw, and Apply would turn that into false.
        /// </summary>
        public override void SetPageSettings(PageSettingsBase settings)
        {
            this.pageSettings = settings as PageSettings;
        }

        public override StatusSettingsBase GetStatusSettings()
        {
            return this.statusSettings;
        }

        public override void SetStatusSettings(StatusSettingsBase settings)
        {
            // Same narrowing as SetPageSettings. Any StatusSettingsBase that is not this class's
            // StatusSettings becomes null, and ValidateKeys would then throw inside Apply.
            this.statusSettings = settings as StatusSettings;
        }

        public override CallDefinitionList GetCallDefinitions()
        {
            return this.callDefinitions;
        }

        public override void SetCallDefinitions(CallDefinitionList definitions)
        {
            // Any list that is not a LogEntry becomes null. ValidateCallDefinitions,
            // ValidateIoEntries and ValidateKeys all read this list.
            this.callDefinitions = definitions as LogEntry;
        }

        /// <summary>
        /// Builds a sibling validator for a different description and function option but the same
        /// product. The product is reached through the factory's current command, not through this
        /// instance. The new validator's sections are built fresh by its constructor, and
        /// LoadDefaults is not run on it.
        /// </summary>
        public override Command Create(ProductDescription description, FunctionOption option)
        {
            HandlerFactory factory = GetFactory();
            Product product = GetFactory().GetCommand().GetProductContext().GetProduct();
            return new SettingsValidator(factory, product, description, option);
        }

        /// <summary>
        /// Seeds one starter item into each table that exists and skips any table that is null.
        /// When no product context is set, nothing is seeded at all. The items are linked by ID 0,
        /// so the later validation keeps the links only if each target table contains 0.
        /// </summary>
        public override void LoadDefaults()
        {
            if (GetProductContext() == null)
            {
                return;
            }
            if (GetProfileTable() != null)
            {
                GetProfileTable().Add(new DeviceEntry());
                GetProfileTable().Add(new Profile());
            }
            if (this.callDefinitions != null)
            {
                // Seeds a single call definition of group type, created by the list's own factory
                // method. Its ID is checked later against the range 1 to 16776415.
                this.callDefinitions.Add(this.callDefinitions.Create(BFDX.DP015P2.BaseClass.Datas.CallTypes.Group, false));
            }
            if (GetIoEntries() != null)
            {
                // The IO entry starts with member 0. ValidateIoEntries removes that member unless
                // the call definition list contains 0.
                IoEntry ioEntry = new IoEntry();
                ioEntry.Add(0);
                GetIoEntries().Add(ioEntry);
            }
            if (GetGroups() != null)
            {
                GetGroups().Add(new GroupEntry());
            }
            if (GetSignalSettings() != null)
            {
                // The descriptor is created and added before its setting is built. The first
                // setting is linked to IO entry 0, call definition 0 and group 0, and its repeater
                // is turned off.
                SignalDescriptor descriptor = GetSignalSettings().CreateDescriptor();
                GetSignalSettings().Add(descriptor);
                SignalSetting setting = descriptor.GetHolder().CreateSetting();
                setting.SetIoEntryId(0);
                setting.SetCallDefinitionId(0);
                setting.SetGroupId(0);
                setting.SetRepeaterEnabled(false);
                FeatureFlags flags = GetFactory().GetCallOptions().GetFeatureFlags();
                // Picks the highest power level the feature flags report, testing four, then
                // three, then two. If none is reported, the level keeps whatever the setting was
                // created with. For example, three-level support gives 3, which
                // ValidateSignalSettings later accepts because its maximum is also 3.
                if (flags.SupportsFourPowerLevels())
                {
                    setting.SetPowerLevel(4);
                }
                else if (flags.SupportsThreePowerLevels())
                {
                    setting.SetPowerLevel(3);
                }
                else if (flags.SupportsTwoPowerLevels())
                {
                    setting.SetPowerLevel(2);
                }
                // The setting is fully filled in before it is handed to the holder.
                descriptor.GetHolder().AddSetting(setting);
            }
            if (GetAlarmEntries() != null)
            {
                GetAlarmEntries().Add(new AlarmEntry());
            }
            if (GetLimitEntries() != null)
            {
                GetLimitEntries().Add(new LimitEntry());
            }
            if (GetScaleEntries() != null)
            {
                GetScaleEntries().Add(new ScaleEntry());
            }
            if (GetUnitEntries() != null)
            {
                GetUnitEntries().Add(new UnitEntry());
            }
            if (GetTriggerEntries() != null)
            {
                GetTriggerEntries().Add(new TriggerEntry());
            }
            if (GetFilterEntries() != null)
            {
                GetFilterEntries().Add(new FilterEntry());
            }
            if (GetSortableRecords() != null)
            {
                GetSortableRecords().Add(new SortableRecord());
            }
            if (GetCounterEntries() != null)
            {
                GetCounterEntries().Add(new CounterEntry());
            }
            if (GetValueEntries() != null)
            {
                GetValueEntries().Add(new ValueEntry());
            }
            if (GetPortEntries() != null)
            {
                GetPortEntries().Add(new PortEntry());
            }
            if (GetSensorEntries() != null)
            {
                GetSensorEntries().Add(new SensorEntry());
            }
            if (GetRelayEntries() != null)
            {
                GetRelayEntries().Add(new RelayEntry());
            }
            if (GetPulseEntries() != null)
            {
                GetPulseEntries().Add(new PulseEntry());
            }
            if (GetChannelEntries() != null)
            {
                GetChannelEntries().Add(new ChannelEntry());
            }
            if (GetGateEntries() != null)
            {
                GetGateEntries().Add(new GateEntry());
            }
            if (GetPointEntries() != null)
            {
                GetPointEntries().Add(new PointEntry());
            }
            if (GetProfileEntries() != null)
            {
                GetProfileEntries().Add(new ProfileEntry());
            }
            if (GetFirstList() != null)
            {
                // Each named list receives one item whose ID comes from that list's NextId.
                GetFirstList().Add(new NamedItem(GetFirstList().NextId()));
            }
            if (GetSecondList() != null)
            {
                GetSecondList().Add(new NamedItem(GetSecondList().NextId()));
            }
            if (GetThirdList() != null)
            {
                GetThirdList().Add(new NamedItem(GetThirdList().NextId()));
            }
        }

        /// <summary>
        /// Returns true only if copying, validation and refresh all finish without throwing. Any
        /// exception is caught and reported as false. Nothing is rolled back, so sections already
        /// copied and fields already reset stay changed after a false result.
        /// </summary>
        public override bool Apply(Command source)
        {
            bool result;
            try
            {
                // A null source skips copying, so the current sections are validated and refreshed
                // in place.
                if (source != null)
                {
                    CopyFrom(source);
                }
                // Validate runs before RefreshState, so the refresh works on values that have
                // already been corrected.
                Validate();
                RefreshState();
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Hands each section of source to the matching setter, one section at a time. Page, status
        /// and call definitions go through this class's narrowing setters, so a source built from a
        /// different Command class can leave those three sections null; the validation that follows
        /// then throws and Apply returns false.
        /// </summary>
        private void CopyFrom(Command source)
        {
            SetPageSettings(source.GetPageSettings());
            SetStatusSettings(source.GetStatusSettings());
            SetMessages(source.GetMessages());
            SetGeneralSettings(source.GetGeneralSettings());
            SetFirstList(source.GetFirstList());
            SetAlarmEntries(source.GetAlarmEntries());
            SetProfileTable(source.GetProfileTable());
            SetCallDefinitions(source.GetCallDefinitions());
            SetIoEntries(source.GetIoEntries());
            SetSignalSettings(source.GetSignalSettings());
            SetOptionSet(source.GetOptionSet());
            SetGroups(source.GetGroups());
            SetLockSettings(source.GetLockSettings());
            SetAccessorySettings(source.GetAccessorySettings());
            SetNetworkSettings(source.GetNetworkSettings());
            SetScanLists(source.GetScanLists());
            SetSecondList(source.GetSecondList());
            SetThirdList(source.GetThirdList());
            SetLimitEntries(source.GetLimitEntries());
            SetScaleEntries(source.GetScaleEntries());
            SetUnitEntries(source.GetUnitEntries());
            SetHeaderSettings(source.GetHeaderSettings());
            SetTriggerEntries(source.GetTriggerEntries());
            SetFilterEntries(source.GetFilterEntries());
            SetSortableRecords(source.GetSortableRecords());
            SetCounterEntries(source.GetCounterEntries());
            SetValueEntries(source.GetValueEntries());
            SetPortEntries(source.GetPortEntries());
            SetSensorEntries(source.GetSensorEntries());
            SetPresetSettings(source.GetPresetSettings());
            SetRelayEntries(source.GetRelayEntries());
            SetPulseEntries(source.GetPulseEntries());
            SetChannelEntries(source.GetChannelEntries());
            SetGateEntries(source.GetGateEntries());
            SetPointEntries(source.GetPointEntries());
            SetProfileEntries(source.GetProfileEntries());
        }

        /// <summary>
        /// Runs every section check in a fixed order. Where one check depends on another's results,
        /// the order matters: ValidateCallDefinitions removes unsupported definitions before
        /// ValidateIoEntries and ValidateSignalSettings drop references to missing definitions, and
        /// ValidateSignalSettings runs before ValidateGroups, which removes members that are not
        /// signal settings.
        /// </summary>
        public override void Validate()
        {
            ValidatePageSettings();
            ValidateKeys();
            ValidateMessages();
            ValidateLockSettings();
            ValidateAccessorySettings();
            ValidateGeneralSettings();
            ValidateDeviceEntries();
            ValidateProfiles();
            ValidateCallDefinitions();
            ValidateIoEntries();
            ValidateOptionSet();
            ValidateSignalSettings();
            ValidateGroups();
            ValidateLimitEntries();
            ValidateScaleEntries();
            ValidateUnitEntries();
            ValidateNetworkSettings();
            ValidateTriggerEntries();
            ValidateFilterEntries();
            ValidateSortableRecords();
            ValidateCounterEntries();
            ValidateValueEntries();
            ValidatePortEntries();
            ValidateSensorEntries();
            ValidatePresetSettings();
            ValidateRelayEntries();
            ValidatePulseEntries();
            ValidateChannelEntries();
            ValidateGateEntries();
            ValidatePointEntries();
            ValidateProfileEntries();
        }

        /// <summary>
        /// A field outside its range is replaced by a fixed value, not moved to the nearest bound.
        /// A volume offset of 30 becomes -20, a remote ID of 0 becomes 16776415, and a time zone of
        /// +14 hours becomes 8.
        /// </summary>
        private void ValidatePageSettings()
        {
            PageSettingsBase page = GetPageSettings();
            // Radio IDs must be between 1 and 16776415; anything else becomes 1.
            if (page.GetRadioId() < 1 || page.GetRadioId() > 16776415)
            {
                page.SetRadioId(1);
            }
            // The remote ID accepts values up to 16777215, but an out-of-range value is reset to
            // 16776415, which is also the PageSettings default.
            if (page.GetRemoteId() < 1 || page.GetRemoteId() > 16777215)
            {
                page.SetRemoteId(16776415);
            }
            if (page.GetBacklightMode() < 0 || page.GetBacklightMode() > 4)
            {
                page.SetBacklightMode(0);
            }
            if (page.GetLanguage() < 0 || page.GetLanguage() > 1)
            {
                // Uses the same rule as the PageSettings constructor: language 0 when the
                // application's language setting equals the resource string, and 1 otherwise.
                page.SetLanguage(BFDX.DP015P2.Properties.Settings.Default.Language == ResourceStrings.Get(2836214) ? 0 : 1);
            }
            if (page.GetVolumeOffset() < -20 || page.GetVolumeOffset() > 20)
            {
                page.SetVolumeOffset(-20);
            }
            if (page.GetKeyTone() < 0 || page.GetKeyTone() > 1)
            {
                page.SetKeyTone(0);
            }
            if (page.GetPowerOnMode() < 0 || page.GetPowerOnMode() > 1)
            {
                page.SetPowerOnMode(0);
            }
            if (page.GetSaveDelay() < 0 || page.GetSaveDelay() > 8640)
            {
                page.SetSaveDelay(0);
            }
            if (page.GetHoldTime() < 0 || page.GetHoldTime() > 7000)
            {
                page.SetHoldTime(0);
            }
            if (page.GetHangTime() < 0 || page.GetHangTime() > 7000)
            {
                page.SetHangTime(0);
            }
            if (page.GetSquelchLevel() < 0 || page.GetSquelchLevel() > 4)
            {
                page.SetSquelchLevel(0);
            }
            if (page.GetPowerSaveMode() < 0 || page.GetPowerSaveMode() > 3)
            {
                page.SetPowerSaveMode(0);
            }
            if (page.GetToneOffset() < -25 || page.GetToneOffset() > 25)
            {
                page.SetToneOffset(-25);
            }
            if (page.GetTotTime() < 0 || page.GetTotTime() > 635)
            {
                page.SetTotTime(0);
            }
            if (page.GetScanMode() < 0 || page.GetScanMode() > 8)
            {
                page.SetScanMode(0);
            }
            // The preamble time must be between 500 and 10000; anything else becomes 500, which is
            // also the default.
            if (page.GetPreambleTime() < 500 || page.GetPreambleTime() > 10000)
            {
                page.SetPreambleTime(500);
            }
            // The accepted hours run from -12 to +13. The reset value is 8, not a bound, and
            // matches the default set in PageSettings.
            if (page.GetTimeZoneHours() < -12 || page.GetTimeZoneHours() > 13)
            {
                page.SetTimeZoneHours(8);
            }
            if (page.GetTimeZoneMinutes() < 0 || page.GetTimeZoneMinutes() > 59)
            {
                page.SetTimeZoneMinutes(0);
            }
        }

        /// <summary>
        /// A long press time outside 250 to 3750 becomes 250. Every key assignment is then passed
        /// through ResolveKeyFunction with its key kind, so a function ID the device does not offer
        /// for that kind becomes the first ID it does offer. Finally, the six one-touch calls are
        /// checked against the call definitions and messages.
        /// </summary>
        private void ValidateKeys()
        {
            StatusSettingsBase status = GetStatusSettings();
            if (status.GetLongPressTime() < 250 || status.GetLongPressTime() > 3750)
            {
                status.SetLongPressTime(250);
            }
            status.GetTopKey().SetShortPress(ResolveKeyFunction(KeyKind.SingleShort, status.GetTopKey().GetShortPress()));
            status.GetTopKey().SetLongPress(ResolveKeyFunction(KeyKind.SingleLong, status.GetTopKey().GetLongPress()));
            KeyAssignment[] sideKeys = status.GetSideKeys();
            // The loop runs to the limit's side key count, and the array built by StatusSettings
            // has that same length.
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetSideKeyCount(); i++)
            {
                sideKeys[i].SetShortPress(ResolveKeyFunction(KeyKind.ProgrammableShort, sideKeys[i].GetShortPress()));
                sideKeys[i].SetLongPress(ResolveKeyFunction(KeyKind.ProgrammableLong, sideKeys[i].GetLongPress()));
            }
            // Side key 3 was already resolved as a programmable key in the loop above. When the
            // key options report a special key, it is resolved again against the special lists,
            // which can replace the value the loop chose. The else branch repeats the loop's calls
            // on values that are already valid, so the result does not change.
            if (GetFactory().GetCallOptions().GetKeyOptions().HasSpecialKey())
            {
                sideKeys[3].SetShortPress(ResolveKeyFunction(KeyKind.SpecialShort, sideKeys[3].GetShortPress()));
                sideKeys[3].SetLongPress(ResolveKeyFunction(KeyKind.SpecialLong, sideKeys[3].GetLongPress()));
            }
            else
            {
                sideKeys[3].SetShortPress(ResolveKeyFunction(KeyKind.ProgrammableShort, sideKeys[3].GetShortPress()));
                sideKeys[3].SetLongPress(ResolveKeyFunction(KeyKind.ProgrammableLong, sideKeys[3].GetLongPress()));
            }
            status.GetPanelKey().SetShortPress(ResolveKeyFunction(KeyKind.SingleShort, status.GetPanelKey().GetShortPress()));
            status.GetPanelKey().SetLongPress(ResolveKeyFunction(KeyKind.SingleLong, status.GetPanelKey().GetLongPress()));
            KeyAssignment[] panelKeys = status.GetPanelKeys();
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetPanelKeyCount(); i++)
            {
                panelKeys[i].SetShortPress(ResolveKeyFunction(KeyKind.ProgrammableShort, panelKeys[i].GetShortPress()));
                panelKeys[i].SetLongPress(ResolveKeyFunction(KeyKind.ProgrammableLong, panelKeys[i].GetLongPress()));
            }
            OneTouchCall[] calls = status.GetOneTouchCalls();
            // Six slots, matching the array that StatusSettings creates. Null slots are skipped.
            for (int i = 0; i < 6; i++)
            {
                if (calls[i] == null)
                {
                    continue;
                }
                // An undefined mode replaces the slot with a new OneTouchCall, and the checks
                // below then run on that fresh object.
                if (!Enum.IsDefined(typeof(BFDX.DP015P2.BaseClass.Datas.CallModes), calls[i].GetMode()))
                {
                    calls[i] = new OneTouchCall();
                }
                // A mode 0 call needs a defined call type and a target that exists in the call
                // definitions. A short message call also needs an existing message with non-zero
                // length. Failing any of these rules replaces the slot with a new OneTouchCall.
                if ((int)calls[i].GetMode() == 0)
                {
                    if (!Enum.IsDefined(typeof(BFDX.DP015P2.BaseClass.Datas.OneTouchCallTypes), calls[i].GetCallType()))
                    {
                        calls[i] = new OneTouchCall();
                    }
                    if (!GetCallDefinitions().Contains(calls[i].GetTargetId()))
                    {
                        calls[i] = new OneTouchCall();
                    }
                    else if (calls[i].GetCallType() == BFDX.DP015P2.BaseClass.Datas.OneTouchCallTypes.ShortMessage)
                    {
                        TextMessage message = GetMessages().FindById(calls[i].GetMessageId());
                        if (message == null || message.GetLength() == 0)
                        {
                            calls[i] = new OneTouchCall();
                        }
                    }
                }
                else if (calls[i].GetMode() == BFDX.DP015P2.BaseClass.Datas.CallModes.Analog)
                {
                    // Analogue targets must be 0 to 5. Otherwise only the mode is changed, to 255,
                    // and the target is left as it is; for example, target 6 keeps 6 with mode
                    // 255.
                    if (calls[i].GetTargetId() < 0 || calls[i].GetTargetId() > 5)
                    {
                        calls[i].SetMode((BFDX.DP015P2.BaseClass.Datas.CallModes)255);
                    }
                }
            }
        }

        /// <summary>
        /// Returns current if it is among the function IDs allowed for this key kind and product;
        /// otherwise returns the first allowed ID. A null or empty list returns current unchanged.
        /// For example, with allowed IDs 0, 8 and 9, a current value of 9 stays 9 and a current
        /// value of 27 becomes 0.
        /// </summary>
        private int ResolveKeyFunction(KeyKind kind, int current)
        {
            Product product = GetProductContext().GetProduct();
            string code;
            // For a regional product, the last RegionCodeLength characters of the model code are
            // replaced by the current region's code. With a length of 2, for example, MODELAA and
            // region code BB give MODELBB. A model code shorter than that length makes Substring
            // throw.
            if (product.IsRegional())
            {
                code = product.GetModelCode().Substring(0, product.GetModelCode().Length - AppConstants.RegionCodeLength) + GetProductContext().GetRegion().Code;
            }
            else
            {
                code = product.GetModelCode();
            }
            // The four registry flags for the code, together with the extended-key answer from the
            // access rules, choose which function list is returned. The last argument is always
            // false here.
            bool hasFlagBit0 = ProfileRegistry.HasFlagBit0(code);
            bool hasFlagBit1 = ProfileRegistry.HasFlagBit1(code);
            bool hasSecondaryFlagBit0 = ProfileRegistry.HasSecondaryFlagBit0(code);
            bool hasFlagBit2 = ProfileRegistry.HasFlagBit2(code);
            AccessRules rules = GetFactory().GetCallOptions().GetAccessRules();
            bool extendedKeys = rules.AllowsExtendedKeys();
            // The list is fetched again on every call. ValidateKeys calls this method twice for
            // each key.
            List<KeyFunction> functions = rules.GetKeyFunctions(kind, hasFlagBit0, hasFlagBit1, hasSecondaryFlagBit0, extendedKeys, hasFlagBit2, false);
            if (functions != null && functions.Count > 0)
            {
                foreach (KeyFunction function in functions)
                {
                    if (function.ID == current)
                    {
                        return current;
                    }
                }
                return functions[0].ID;
            }
            return current;
        }

        private void ValidateMessages()
        {
        }

        private void ValidateLockSettings()
        {
            // The lock delay must be between 0 and 30; anything else becomes 0.
            LockSettings lockSettings = GetLockSettings();
            if (lockSettings.GetLockDelay() < 0 || lockSettings.GetLockDelay() > 30)
            {
                lockSettings.SetLockDelay(0);
            }
        }

        private void ValidateAccessorySettings()
        {
            // The mode must be 0 or 1, and gain and level must each be between 0 and 255. Any
            // failing field becomes 0.
            AccessorySettings accessory = GetAccessorySettings();
            if (accessory.GetMode() < 0 || accessory.GetMode() > 1)
            {
                accessory.SetMode(0);
            }
            if (accessory.GetGain() < 0 || accessory.GetGain() > 255)
            {
                accessory.SetGain(0);
            }
            if (accessory.GetLevel() < 0 || accessory.GetLevel() > 255)
            {
                accessory.SetLevel(0);
            }
        }

        private void ValidateGeneralSettings()
        {
            // Most resets go to 10 rather than to a bound. A priority interval of 0 becomes 10, a
            // dwell time of 300 becomes 10, a revert time of 3 becomes 10, and a sample time of 11
            // becomes 5. Return, talkback and priority modes are checked only against their upper
            // limits.
            GeneralSettings general = GetGeneralSettings();
            if (general.GetScanHoldTime() < 10 || general.GetScanHoldTime() > 120)
            {
                general.SetScanHoldTime(10);
            }
            if (general.GetPriorityInterval() < 1 || general.GetPriorityInterval() > 255)
            {
                general.SetPriorityInterval(10);
            }
            if (general.GetDwellTime() < 0 || general.GetDwellTime() > 255)
            {
                general.SetDwellTime(10);
            }
            if (general.GetReturnMode() > 1)
            {
                general.SetReturnMode(0);
            }
            if (general.GetRevertTime() < 5 || general.GetRevertTime() > 255)
            {
                general.SetRevertTime(10);
            }
            if (general.GetResumeTime() < 0 || general.GetResumeTime() > 255)
            {
                general.SetResumeTime(10);
            }
            if (general.GetSampleTime() < 0 || general.GetSampleTime() > 10)
            {
                general.SetSampleTime(5);
            }
            if (general.GetTalkbackMode() > 2)
            {
                general.SetTalkbackMode(0);
            }
            if (general.GetPriorityMode() > 2)
            {
                general.SetPriorityMode(0);
            }
            // When the scan options do not support priority scan, both priority flags are cleared,
            // whatever their current values.
            if (!GetFactory().GetCallOptions().GetScanOptions().SupportsPriorityScan())
            {
                general.SetPriorityEnabled(false);
                general.SetSecondPriorityEnabled(false);
            }
        }

        /// <summary>
        /// Builds the list of accepted scan targets: the 'selected' marker first, when the scan
        /// lists allow it for devices, then the available scan lists. Each device entry is checked
        /// against that list. For example, with targets Selected, 3 and 5, group 5 stays, while
        /// group 7 becomes Selected's ID.
        /// </summary>
        private void ValidateDeviceEntries()
        {
            List<ScanItem> scanItems = new List<ScanItem>();
            if (GetScanLists().AllowsSelectedForDevices(GetSignalSettings()))
            {
                scanItems.Add(ScanItem.Selected());
            }
            scanItems.AddRange(GetScanLists().GetAvailable(GetSignalSettings()));
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetDeviceEntryCount(); i++)
            {
                DeviceEntry entry = GetProfileTable().GetDeviceEntry(i);
                if (entry == null)
                {
                    continue;
                }
                // Weight is checked before the group test, so resetting the weight to 0 here also
                // sends the group to NoneId below.
                if (entry.GetWeight() < 0 || entry.GetWeight() > 3)
                {
                    entry.SetWeight(0);
                }
                if (entry.GetLevel() < 0 || entry.GetLevel() > 2)
                {
                    entry.SetLevel(0);
                }
                // With weight 0, or with no accepted targets at all, the group becomes NoneId.
                // Otherwise a group that is not among the targets falls back to the first target.
                if (entry.GetWeight() != 0 && scanItems.Count > 0)
                {
                    int index = 0;
                    for (; index < scanItems.Count; index++)
                    {
                        if (entry.GetGroup() == scanItems[index].ID)
                        {
                            break;
                        }
                    }
                    if (index >= scanItems.Count)
                    {
                        entry.SetGroup(scanItems[0].ID);
                    }
                }
                else
                {
                    entry.SetGroup(SignalSetting.NoneId());
                }
                // Retry limits must be between 1 and 15 and reset to 1. Minimum retries must be
                // between 0 and 15 and reset to 0.
                if (entry.GetRetryLimit() < 1 || entry.GetRetryLimit() > 15)
                {
                    entry.SetRetryLimit(1);
                }
                if (entry.GetMinRetries() < 0 || entry.GetMinRetries() > 15)
                {
                    entry.SetMinRetries(0);
                }
            }
        }

        /// <summary>
        /// Applies the same checks as ValidateDeviceEntries to each profile, using the profile
        /// version of the 'selected' rule. It adds one more check: the timeout must be between 10
        /// and 120, and anything else becomes 10.
        /// </summary>
        private void ValidateProfiles()
        {
            List<ScanItem> scanItems = new List<ScanItem>();
            if (GetScanLists().AllowsSelectedForProfiles(GetSignalSettings()))
            {
                scanItems.Add(ScanItem.Selected());
            }
            scanItems.AddRange(GetScanLists().GetAvailable(GetSignalSettings()));
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetProfileCount(); i++)
            {
                Profile profile = GetProfileTable().GetProfile(i);
                if (profile == null)
                {
                    continue;
                }
                if (profile.GetWeight() < 0 || profile.GetWeight() > 3)
                {
                    profile.SetWeight(0);
                }
                if (profile.GetLevel() < 0 || profile.GetLevel() > 2)
                {
                    profile.SetLevel(0);
                }
                if (profile.GetWeight() != 0 && scanItems.Count > 0)
                {
                    int index = 0;
                    for (; index < scanItems.Count; index++)
                    {
                        if (profile.GetGroup() == scanItems[index].ID)
                        {
                            break;
                        }
                    }
                    if (index >= scanItems.Count)
                    {
                        profile.SetGroup(scanItems[0].ID);
                    }
                }
                else
                {
                    profile.SetGroup(SignalSetting.NoneId());
                }
                if (profile.GetRetryLimit() < 1 || profile.GetRetryLimit() > 15)
                {
                    profile.SetRetryLimit(1);
                }
                if (profile.GetMinRetries() < 0 || profile.GetMinRetries() > 15)
                {
                    profile.SetMinRetries(0);
                }
                if (profile.GetTimeout() < 10 || profile.GetTimeout() > 120)
                {
                    profile.SetTimeout(10);
                }
            }
        }

        /// <summary>
        /// Removes each definition whose call type is missing from the contact options' supported
        /// types, then forces each remaining ID into range. The All type accepts only 16777215;
        /// every other type accepts 1 to 16776415. An ID out of range takes the minimum, so a group
        /// ID of 0 becomes 1 and an All ID of 5 becomes 16777215.
        /// </summary>
        private void ValidateCallDefinitions()
        {
            // These starting values are overwritten for every kept definition before they are
            // used.
            int minimum = 1;
            int maximum = 1;
            List<CallDefinition> definitions = GetCallDefinitions().GetAll();
            List<BFDX.DP015P2.BaseClass.Datas.CallTypes> supportedTypes = GetFactory().GetCallOptions().GetContactOptions().GetSupportedCallTypes();
            foreach (CallDefinition definition in definitions)
            {
                if (!supportedTypes.Contains(definition.GetCallType()))
                {
                    GetCallDefinitions().Remove(definition);
                }
                else
                {
                    if (definition.GetCallType() == BFDX.DP015P2.BaseClass.Datas.CallTypes.All)
                    {
                        minimum = 16777215;
                        maximum = 16777215;
                    }
                    else
                    {
                        minimum = 1;
                        maximum = 16776415;
                    }
                    if ((int)definition.GetCallId() < minimum || (int)definition.GetCallId() > maximum)
                    {
                        definition.GetCallId().SetValue(minimum);
                    }
                }
            }
        }

        /// <summary>
        /// Removes each member of an IO entry that does not name an existing call definition. Only
        /// members below GetIoEntryMemberCount are examined.
        /// </summary>
        private void ValidateIoEntries()
        {
            GetCallDefinitions().GetAll();
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetIoEntryCount(); i++)
            {
                IoEntry entry = GetIoEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                for (int member = 0; member < entry.GetCount() && member < GetFactory().GetDeviceLimits().GetIoEntryMemberCount(); member++)
                {
                    if (!GetCallDefinitions().Contains(entry[member]))
                    {
                        entry.Remove(entry[member]);
                        // The index steps back after a removal so the same index is read again.
                        // Once the removed member is gone, that index holds the next member. For
                        // example, members 3, 7 and 9 with 7 missing become 3 and 9, and index 1
                        // is checked again, this time for 9.
                        member--;
                    }
                }
            }
        }

        private void ValidateOptionSet()
        {
        }

        /// <summary>
        /// Checks each signal setting up to GetSignalSettingCount. References to groups, devices,
        /// IO entries, call definitions, profiles and scan lists that no longer exist are replaced
        /// by that table's none or max marker. After that, each numeric field outside its range is
        /// reset to a fixed value.
        /// </summary>
        private void ValidateSignalSettings()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetSignalSettingCount(); i++)
            {
                SignalSetting setting = GetSignalSettings().GetItem(i);
                if (setting == null)
                {
                    continue;
                }
                // A group ID is kept if it names either a group or an alarm entry.
                if (!GetGroups().Contains(setting.GetGroupId()) && !GetAlarmEntries().Contains(setting.GetGroupId()))
                {
                    setting.SetGroupId(GroupEntry.NoneId());
                }
                if (!GetProfileTable().ContainsDevice(setting.GetPrimaryDeviceId()))
                {
                    // Missing devices and profiles take MaxValue rather than a none ID.
                    setting.SetPrimaryDeviceId(DeviceEntry.MaxValue());
                }
                if (!GetProfileTable().ContainsDevice(setting.GetSecondaryDeviceId()))
                {
                    setting.SetSecondaryDeviceId(DeviceEntry.MaxValue());
                }
                if (!GetIoEntries().Contains(setting.GetIoEntryId()))
                {
                    setting.SetIoEntryId(IoEntry.NoneId());
                }
                if (!GetCallDefinitions().Contains(setting.GetCallDefinitionId()))
                {
                    setting.SetCallDefinitionId(CallDefinition.NoneId());
                }
                if (!GetProfileTable().ContainsProfile(setting.GetProfileId()))
                {
                    setting.SetProfileId(Profile.MaxValue());
                }
                // The None and Selected scan IDs are always accepted. Any other ID must exist in
                // the scan lists, or it becomes None.
                if (setting.GetScanListId() != ScanItem.None().ID && setting.GetScanListId() != ScanItem.Selected().ID && !GetScanLists().Contains(setting.GetScanListId()))
                {
                    setting.SetScanListId(ScanItem.None().ID);
                }
                if (setting.GetBandwidth() < 0 || setting.GetBandwidth() > 1)
                {
                    setting.SetBandwidth(0);
                }
                if (setting.GetColorCode() < 0 || setting.GetColorCode() > 15)
                {
                    setting.SetColorCode(0);
                }
                if (setting.GetSlot() < 0 || setting.GetSlot() > 1)
                {
                    setting.SetSlot(0);
                }
                if (setting.GetSquelchLevel() < 0 || setting.GetSquelchLevel() > 9)
                {
                    setting.SetSquelchLevel(0);
                }
                // Frequencies are compared as decimals with the product band. A value outside the
                // band takes the band minimum; for example, a band of 400 to 470 turns 480.5 into
                // 400.
                if (setting.GetRxFrequency() < (decimal)GetProductContext().GetBand().GetMin() || setting.GetRxFrequency() > (decimal)GetProductContext().GetBand().GetMax())
                {
                    setting.SetRxFrequency((decimal)GetProductContext().GetBand().GetMin());
                }
                if (setting.GetRxSignalingMode() < 0 || setting.GetRxSignalingMode() > 2)
                {
                    setting.SetRxSignalingMode(0);
                }
                if (setting.GetTxSignalingMode() < 0 || setting.GetTxSignalingMode() > 2)
                {
                    setting.SetTxSignalingMode(0);
                }
                if (setting.GetAdmitCriteria() < 0 || setting.GetAdmitCriteria() > 2)
                {
                    setting.SetAdmitCriteria(0);
                }
                if (setting.GetTxFrequency() < (decimal)GetProductContext().GetBand().GetMin() || setting.GetTxFrequency() > (decimal)GetProductContext().GetBand().GetMax())
                {
                    setting.SetTxFrequency((decimal)GetProductContext().GetBand().GetMin());
                }
                if (setting.GetInCallCriteria() < 0 || setting.GetInCallCriteria() > 2)
                {
                    setting.SetInCallCriteria(0);
                }
                // The maximum is the highest power level the feature flags report, testing four
                // down to two, or 1 when none is reported. A level below 0 or above that maximum
                // becomes 0. For example, with three-level support a level of 4 becomes 0, while 3
                // stays.
                int maxPowerLevel = 1;
                FeatureFlags flags = GetFactory().GetCallOptions().GetFeatureFlags();
                if (flags.SupportsFourPowerLevels())
                {
                    maxPowerLevel = 4;
                }
                else if (flags.SupportsThreePowerLevels())
                {
                    maxPowerLevel = 3;
                }
                else if (flags.SupportsTwoPowerLevels())
                {
                    maxPowerLevel = 2;
                }
                if (setting.GetPowerLevel() < 0 || setting.GetPowerLevel() > maxPowerLevel)
                {
                    setting.SetPowerLevel(0);
                }
                if (setting.GetTotSeconds() < 15 || setting.GetTotSeconds() > 495)
                {
                    setting.SetTotSeconds(15);
                }
                if (setting.GetRekeyDelay() < 0 || setting.GetRekeyDelay() > 255)
                {
                    setting.SetRekeyDelay(0);
                }
                if (setting.GetChannelMode() < 0 || setting.GetChannelMode() > 2)
                {
                    setting.SetChannelMode(0);
                }
                // Compared after both frequencies have been reset into the band. Equal transmit
                // and receive frequencies turn off dual slot, offset and repeater.
                if (setting.GetTxFrequency() == setting.GetRxFrequency())
                {
                    setting.SetDualSlot(false);
                    setting.SetOffsetEnabled(false);
                    setting.SetRepeaterEnabled(false);
                }
                // An encryption type outside 0 to 2 resets four fields together: type 255, key
                // index 0, timeout 10 and mode 1.
                if (setting.GetEncryptionType() < 0 || setting.GetEncryptionType() > 2)
                {
                    setting.SetEncryptionType(255);
                    setting.SetEncryptionKeyIndex(0);
                    setting.SetEncryptionTimeout(10);
                    setting.SetEncryptionMode(1);
                }
            }
        }

        private void ValidateGroups()
        {
            // The group hang time must be between 500 and 10000; anything else becomes 500.
            GroupEntryList groups = GetGroups();
            if (groups.GetHangTime() < 500 || groups.GetHangTime() > 10000)
            {
                groups.SetHangTime(500);
            }
            // Groups accept Current, Selected or any scan list. Current comes first, so it is the
            // fallback.
            List<ScanItem> scanItems = new List<ScanItem>();
            scanItems.Add(ScanItem.Current());
            scanItems.Add(ScanItem.Selected());
            scanItems.AddRange(GetScanLists().GetItems());
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetGroupCount(); i++)
            {
                GroupEntry group = GetGroups().GetItem(i);
                if (group == null)
                {
                    continue;
                }
                // Member 0 is forced to the Selected marker. The member filter below never removes
                // that marker.
                if (group[0] != SignalSetting.SelectedId())
                {
                    group[0] = SignalSetting.SelectedId();
                }
                int index = 0;
                for (; index < group.GetCount(); index++)
                {
                    // A member that is neither Selected nor an existing signal setting is removed.
                    // The index then steps back so the member that moves into this slot is checked
                    // too.
                    if (group[index] != SignalSetting.SelectedId() && !GetSignalSettings().Contains(group[index]))
                    {
                        group.Remove(group[index]);
                        index--;
                    }
                }
                // The primary must be None or one of the remaining members.
                if (group.GetPrimaryId() != SignalSetting.NoneId() && !group.Contains(group.GetPrimaryId()))
                {
                    group.SetPrimaryId(SignalSetting.NoneId());
                }
                // A secondary must differ from the primary and must be a member; otherwise it
                // becomes None. The primary is fixed first, so a cleared primary is compared as
                // None here.
                if (group.GetSecondaryId() != SignalSetting.NoneId())
                {
                    if (group.GetSecondaryId() == group.GetPrimaryId() || !group.Contains(group.GetSecondaryId()))
                    {
                        group.SetSecondaryId(SignalSetting.NoneId());
                    }
                }
                if (group.GetMode() < 0 || group.GetMode() > 3)
                {
                    group.SetMode(0);
                }
                index = 0;
                for (; index < scanItems.Count; index++)
                {
                    if (group.GetScanListId() == scanItems[index].ID)
                    {
                        break;
                    }
                }
                if (index >= scanItems.Count)
                {
                    group.SetScanListId(scanItems[0].ID);
                }
                // The interval must be between 500 and 7750; anything else becomes 500.
                if (group.GetInterval() < 500 || group.GetInterval() > 7750)
                {
                    group.SetInterval(500);
                }
            }
        }

        /// <summary>
        /// Each threshold must be between 0.5 and 10.0, but each has its own reset value: low 0.5,
        /// warn 1.0, high 3.0 and critical 5.0. The four limits must be between 288.0 and 3000.0,
        /// and each also has its own default. The sample interval must be between 40 and 2000, and
        /// the offset between 0 and 5.0.
        /// </summary>
        private void ValidateLimitEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetLimitEntryCount(); i++)
            {
                LimitEntry entry = GetLimitEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetLowThreshold() < 0.5m || entry.GetLowThreshold() > 10.0m)
                {
                    entry.SetLowThreshold(0.5m);
                }
                if (entry.GetWarnThreshold() < 0.5m || entry.GetWarnThreshold() > 10.0m)
                {
                    entry.SetWarnThreshold(1.0m);
                }
                if (entry.GetHighThreshold() < 0.5m || entry.GetHighThreshold() > 10.0m)
                {
                    entry.SetHighThreshold(3.0m);
                }
                if (entry.GetCriticalThreshold() < 0.5m || entry.GetCriticalThreshold() > 10.0m)
                {
                    entry.SetCriticalThreshold(5.0m);
                }
                if (entry.GetSampleInterval() < 40 || entry.GetSampleInterval() > 2000)
                {
                    entry.SetSampleInterval(40);
                }
                if (entry.GetOffset() < 0m || entry.GetOffset() > 5.0m)
                {
                    entry.SetOffset(0m);
                }
                if (entry.GetFirstLimit() < 288.0m || entry.GetFirstLimit() > 3000.0m)
                {
                    entry.SetFirstLimit(321.7m);
                }
                if (entry.GetSecondLimit() < 288.0m || entry.GetSecondLimit() > 3000.0m)
                {
                    entry.SetSecondLimit(928.1m);
                }
                if (entry.GetThirdLimit() < 288.0m || entry.GetThirdLimit() > 3000.0m)
                {
                    entry.SetThirdLimit(609m);
                }
                if (entry.GetFourthLimit() < 288.0m || entry.GetFourthLimit() > 3000.0m)
                {
                    entry.SetFourthLimit(2043.8m);
                }
                // Checks all four actions. An output outside 0 to 14 becomes 255, and an action
                // outside 0 to 3 becomes 0.
                for (int action = 0; action < 4; action++)
                {
                    if (entry.GetActions()[action].GetOutput() < 0 || entry.GetActions()[action].GetOutput() > 14)
                    {
                        entry.GetActions()[action].SetOutput(255);
                    }
                    if (entry.GetActions()[action].GetAction() < 0 || entry.GetActions()[action].GetAction() > 3)
                    {
                        entry.GetActions()[action].SetAction(0);
                    }
                }
            }
        }

        /// <summary>
        /// A kind outside 0 to 3 becomes 255. Low and high must each be between 288.0 and 3000.0,
        /// and reset to 1000.0 and 1500.0 respectively.
        /// </summary>
        private void ValidateScaleEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetScaleEntryCount(); i++)
            {
                ScaleEntry entry = GetScaleEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetKind() < 0 || entry.GetKind() > 3)
                {
                    entry.SetKind(255);
                }
                if (entry.GetLow() < 288.0m || entry.GetLow() > 3000.0m)
                {
                    entry.SetLow(1000.0m);
                }
                if (entry.GetHigh() < 288.0m || entry.GetHigh() > 3000.0m)
                {
                    entry.SetHigh(1500.0m);
                }
            }
        }

        /// <summary>
        /// Each of the five slots may only be of kind 0; any other kind becomes 255. Slot indices
        /// must be between 0 and 31. Sensor entries apply the same rule with kind 1, and profile
        /// entries with kind 2.
        /// </summary>
        private void ValidateUnitEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetUnitEntryCount(); i++)
            {
                UnitEntry entry = GetUnitEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                for (int slot = 0; slot < 5; slot++)
                {
                    if (entry.GetSlots()[slot].GetKind() != 0)
                    {
                        entry.GetSlots()[slot].SetKind(255);
                    }
                    if (entry.GetSlots()[slot].GetIndex() < 0 || entry.GetSlots()[slot].GetIndex() > 31)
                    {
                        entry.GetSlots()[slot].SetIndex(0);
                    }
                }
            }
        }

        private void ValidateNetworkSettings()
        {
            // A missing network section is skipped rather than treated as an error.
            NetworkSettings network = GetNetworkSettings();
            if (network == null)
            {
                return;
            }
            // TX and RX retries and maximum hops must be between 1 and 255, and each resets to 5.
            // The ack timeout must be between 20 and 5100 and resets to 500. The hold time must be
            // between 0 and 5100 and resets to 60.
            if (network.GetTxRetries() < 1 || network.GetTxRetries() > 255)
            {
                network.SetTxRetries(5);
            }
            if (network.GetRxRetries() < 1 || network.GetRxRetries() > 255)
            {
                network.SetRxRetries(5);
            }
            if (network.GetMaxHops() < 1 || network.GetMaxHops() > 255)
            {
                network.SetMaxHops(5);
            }
            if (network.GetAckTimeout() < 20 || network.GetAckTimeout() > 5100)
            {
                network.SetAckTimeout(500);
            }
            if (network.GetHoldTime() < 0 || network.GetHoldTime() > 5100)
            {
                network.SetHoldTime(60);
            }
        }

        /// <summary>
        /// Both delays must be between 0 and 2550. An out-of-range on-delay becomes 1000, while an
        /// out-of-range off-delay becomes 0.
        /// </summary>
        private void ValidateTriggerEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetTriggerEntryCount(); i++)
            {
                TriggerEntry entry = GetTriggerEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetOnDelay() < 0 || entry.GetOnDelay() > 2550)
                {
                    entry.SetOnDelay(1000);
                }
                if (entry.GetOffDelay() < 0 || entry.GetOffDelay() > 2550)
                {
                    entry.SetOffDelay(0);
                }
            }
        }

        /// <summary>
        /// The mode must be between 0 and 7, and the input between 0 and 31; either resets to 0.
        /// Both outputs must be between 0 and 31 and reset to 255. The delay must be between 0 and
        /// 2550 and resets to 1000. The polarity must be between 0 and 2.
        /// </summary>
        private void ValidateFilterEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetFilterEntryCount(); i++)
            {
                FilterEntry entry = GetFilterEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetMode() < 0 || entry.GetMode() > 7)
                {
                    entry.SetMode(0);
                }
                if (entry.GetInput() < 0 || entry.GetInput() > 31)
                {
                    entry.SetInput(0);
                }
                if (entry.GetFirstOutput() < 0 || entry.GetFirstOutput() > 31)
                {
                    entry.SetFirstOutput(255);
                }
                if (entry.GetSecondOutput() < 0 || entry.GetSecondOutput() > 31)
                {
                    entry.SetSecondOutput(255);
                }
                if (entry.GetDelay() < 0 || entry.GetDelay() > 2550)
                {
                    entry.SetDelay(1000);
                }
                if (entry.GetPolarity() < 0 || entry.GetPolarity() > 2)
                {
                    entry.SetPolarity(0);
                }
            }
        }

        /// <summary>
        /// The metadata mode must be between 0 and 7 and resets to 0. The output must be between 0
        /// and 15 and resets to 255. Each of the three segment states must be 0 or 1.
        /// </summary>
        private void ValidateSortableRecords()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetSortableRecordCount(); i++)
            {
                SortableRecord record = GetSortableRecords().GetItem(i);
                if (record == null)
                {
                    continue;
                }
                if (record.GetMetadata().GetMode() < 0 || record.GetMetadata().GetMode() > 7)
                {
                    record.GetMetadata().SetMode(0);
                }
                if (record.GetMetadata().GetOutput() < 0 || record.GetMetadata().GetOutput() > 15)
                {
                    record.GetMetadata().SetOutput(255);
                }
                for (int segment = 0; segment < 3; segment++)
                {
                    if (record.GetSegments()[segment].GetState() < 0 || record.GetSegments()[segment].GetState() > 1)
                    {
                        record.GetSegments()[segment].SetState(0);
                    }
                }
            }
        }

        /// <summary>
        /// The input must be between 0 and 31 and the limit between 0 and 5100; either resets to 0.
        /// </summary>
        private void ValidateCounterEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetCounterEntryCount(); i++)
            {
                CounterEntry entry = GetCounterEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetInput() < 0 || entry.GetInput() > 31)
                {
                    entry.SetInput(0);
                }
                if (entry.GetLimit() < 0 || entry.GetLimit() > 5100)
                {
                    entry.SetLimit(0);
                }
            }
        }

        /// <summary>
        /// The channel must be between 0 and 15. The level must be between 33 and 155 and resets to
        /// 40, so 30 becomes 40. The offset must be between 0 and 500.
        /// </summary>
        private void ValidateValueEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetValueEntryCount(); i++)
            {
                ValueEntry entry = GetValueEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetChannel() < 0 || entry.GetChannel() > 15)
                {
                    entry.SetChannel(0);
                }
                if (entry.GetLevel() < 33 || entry.GetLevel() > 155)
                {
                    entry.SetLevel(40);
                }
                if (entry.GetOffset() < 0 || entry.GetOffset() > 500)
                {
                    entry.SetOffset(0);
                }
            }
        }

        private void ValidatePortEntries()
        {
        }

        /// <summary>
        /// The config mode must be between 0 and 2, and the input between 0 and 31; either resets
        /// to 0, while an output outside 0 to 31 becomes 255. In each of the five slots, a kind
        /// other than 1 becomes 255.
        /// </summary>
        private void ValidateSensorEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetSensorEntryCount(); i++)
            {
                SensorEntry entry = GetSensorEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetConfig().GetMode() < 0 || entry.GetConfig().GetMode() > 2)
                {
                    entry.GetConfig().SetMode(0);
                }
                if (entry.GetConfig().GetInput() < 0 || entry.GetConfig().GetInput() > 31)
                {
                    entry.GetConfig().SetInput(0);
                }
                if (entry.GetConfig().GetOutput() < 0 || entry.GetConfig().GetOutput() > 31)
                {
                    entry.GetConfig().SetOutput(255);
                }
                for (int slot = 0; slot < 5; slot++)
                {
                    if (entry.GetSlots()[slot].GetKind() != 1)
                    {
                        entry.GetSlots()[slot].SetKind(255);
                    }
                    if (entry.GetSlots()[slot].GetIndex() < 0 || entry.GetSlots()[slot].GetIndex() > 31)
                    {
                        entry.GetSlots()[slot].SetIndex(0);
                    }
                }
            }
        }

        private void ValidatePresetSettings()
        {
            // A missing preset section is skipped.
            PresetSettings preset = GetPresetSettings();
            if (preset == null)
            {
                return;
            }
            // Both timeouts must be between 20 and 5100 and reset to 4000. The retry count must be
            // between 1 and 255 and resets to 5. The repeat count has the same range and resets to
            // 1.
            if (preset.GetResponseTimeout() < 20 || preset.GetResponseTimeout() > 5100)
            {
                preset.SetResponseTimeout(4000);
            }
            if (preset.GetRetryCount() < 1 || preset.GetRetryCount() > 255)
            {
                preset.SetRetryCount(5);
            }
            if (preset.GetRepeatCount() < 1 || preset.GetRepeatCount() > 255)
            {
                preset.SetRepeatCount(1);
            }
            if (preset.GetIdleTimeout() < 20 || preset.GetIdleTimeout() > 5100)
            {
                preset.SetIdleTimeout(4000);
            }
        }

        /// <summary>
        /// The mode must be between 0 and 7. The three timings must each be between 0 and 2550 but
        /// reset to different values: off-delay 0, on-time 1400 and pulse width 1000. The polarity
        /// must be 0 or 1.
        /// </summary>
        private void ValidateRelayEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetRelayEntryCount(); i++)
            {
                RelayEntry entry = GetRelayEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetMode() < 0 || entry.GetMode() > 7)
                {
                    entry.SetMode(0);
                }
                if (entry.GetOffDelay() < 0 || entry.GetOffDelay() > 2550)
                {
                    entry.SetOffDelay(0);
                }
                if (entry.GetOnTime() < 0 || entry.GetOnTime() > 2550)
                {
                    entry.SetOnTime(1400);
                }
                if (entry.GetPulseWidth() < 0 || entry.GetPulseWidth() > 2550)
                {
                    entry.SetPulseWidth(1000);
                }
                if (entry.GetPolarity() < 0 || entry.GetPolarity() > 1)
                {
                    entry.SetPolarity(0);
                }
            }
        }

        /// <summary>
        /// The mode must be between 0 and 7 and resets to 0. The output must be between 0 and 14
        /// and resets to 255.
        /// </summary>
        private void ValidatePulseEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetPulseEntryCount(); i++)
            {
                PulseEntry entry = GetPulseEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetSettings().GetMode() < 0 || entry.GetSettings().GetMode() > 7)
                {
                    entry.GetSettings().SetMode(0);
                }
                if (entry.GetSettings().GetOutput() < 0 || entry.GetSettings().GetOutput() > 14)
                {
                    entry.GetSettings().SetOutput(255);
                }
            }
        }

        private void ValidateChannelEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetChannelEntryCount(); i++)
            {
                ChannelEntry entry = GetChannelEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                // A source of 254 is exempt from the range check. Any other source outside 0 to 31
                // becomes 255. The delay must be between 0 and 5100.
                if (entry.GetSource() != 254)
                {
                    if (entry.GetSource() < 0 || entry.GetSource() > 31)
                    {
                        entry.SetSource(255);
                    }
                }
                if (entry.GetDelay() < 0 || entry.GetDelay() > 5100)
                {
                    entry.SetDelay(0);
                }
            }
        }

        private void ValidateGateEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetGateEntryCount(); i++)
            {
                GateEntry entry = GetGateEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                // Width and both delays accept only listed values, not ranges: a width of 7
                // becomes 6, and an open delay of 200 becomes 0. The hold time must be between 100
                // and 1000 and resets to 100.
                if (entry.GetWidth() != 6 && entry.GetWidth() != 8 && entry.GetWidth() != 10)
                {
                    entry.SetWidth(6);
                }
                if (entry.GetOpenDelay() != 0 && entry.GetOpenDelay() != 100 && entry.GetOpenDelay() != 500 && entry.GetOpenDelay() != 1000)
                {
                    entry.SetOpenDelay(0);
                }
                if (entry.GetHoldTime() < 100 || entry.GetHoldTime() > 1000)
                {
                    entry.SetHoldTime(100);
                }
                if (entry.GetCloseDelay() != 0 && entry.GetCloseDelay() != 100 && entry.GetCloseDelay() != 500 && entry.GetCloseDelay() != 1000)
                {
                    entry.SetCloseDelay(0);
                }
            }
        }

        private void ValidatePointEntries()
        {
        }

        /// <summary>
        /// The config mode must be between 0 and 2, the input between 0 and 31, and the output
        /// between 0 and 31, with the output resetting to 255. In each of the five slots, a kind
        /// other than 2 becomes 255, and an index outside 0 to 31 becomes 0.
        /// </summary>
        private void ValidateProfileEntries()
        {
            for (int i = 0; i < GetFactory().GetDeviceLimits().GetProfileEntryCount(); i++)
            {
                ProfileEntry entry = GetProfileEntries().GetItem(i);
                if (entry == null)
                {
                    continue;
                }
                if (entry.GetConfig().GetMode() < 0 || entry.GetConfig().GetMode() > 2)
                {
                    entry.GetConfig().SetMode(0);
                }
                if (entry.GetConfig().GetInput() < 0 || entry.GetConfig().GetInput() > 31)
                {
                    entry.GetConfig().SetInput(0);
                }
                if (entry.GetConfig().GetOutput() < 0 || entry.GetConfig().GetOutput() > 31)
                {
                    entry.GetConfig().SetOutput(255);
                }
                for (int slot = 0; slot < 5; slot++)
                {
                    if (entry.GetSlots()[slot].GetKind() != 2)
                    {
                        entry.GetSlots()[slot].SetKind(255);
                    }
                    if (entry.GetSlots()[slot].GetIndex() < 0 || entry.GetSlots()[slot].GetIndex() > 31)
                    {
                        entry.GetSlots()[slot].SetIndex(0);
                    }
                }
            }
        }

        /// <summary>
        /// The call definition list type that this validator stores. It only sets the title and
        /// capacity, and inherits all list behaviour.
        /// </summary>
        internal sealed class LogEntry : CallDefinitionList
        {
            public LogEntry(string title, int capacity)
            {
                SetTitle(title);
                SetCapacity(capacity);
            }
        }

        /// <summary>
        /// Default key layout. These function IDs are later filtered by ResolveKeyFunction in
        /// ValidateKeys, so any ID the product does not offer is replaced there. Side keys 0 to 3
        /// get short press functions and long press 0. Panel keys all start at 0. Six empty
        /// one-touch calls are created.
        /// </summary>
        internal sealed class StatusSettings : StatusSettingsBase
        {
            public StatusSettings(int sideKeyCount, int panelKeyCount)
            {
                SetLongPressTime(1000);
                SetTopKey(new KeyAssignment());
                GetTopKey().SetShortPress(8);
                GetTopKey().SetLongPress(9);
                SetSideKeys(new KeyAssignment[sideKeyCount]);
                for (int i = 0; i < sideKeyCount; i++)
                {
                    GetSideKeys()[i] = new KeyAssignment();
                }
                // Indices 0 to 3 are written without checking sideKeyCount, so fewer than four
                // side keys would throw IndexOutOfRangeException.
                GetSideKeys()[0].SetShortPress(27);
                GetSideKeys()[0].SetLongPress(0);
                GetSideKeys()[1].SetShortPress(14);
                GetSideKeys()[1].SetLongPress(0);
                GetSideKeys()[2].SetShortPress(22);
                GetSideKeys()[2].SetLongPress(0);
                GetSideKeys()[3].SetShortPress(40);
                GetSideKeys()[3].SetLongPress(0);
                // This branch writes indices 4 to 8, so it needs at least nine side keys, as
                // ExtendedLimits provides. The top key's 8 and 9 pair moves to side key 4, and the
                // top key is cleared.
                if (sideKeyCount > 6)
                {
                    GetTopKey().SetShortPress(0);
                    GetTopKey().SetLongPress(0);
                    GetSideKeys()[4].SetShortPress(8);
                    GetSideKeys()[4].SetLongPress(9);
                    GetSideKeys()[5].SetShortPress(46);
                    GetSideKeys()[5].SetLongPress(0);
                    GetSideKeys()[6].SetShortPress(47);
                    GetSideKeys()[6].SetLongPress(0);
                    GetSideKeys()[7].SetShortPress(0);
                    GetSideKeys()[7].SetLongPress(0);
                    GetSideKeys()[8].SetShortPress(0);
                    GetSideKeys()[8].SetLongPress(0);
                }
                SetPanelKey(new KeyAssignment());
                GetPanelKey().SetShortPress(0);
                GetPanelKey().SetLongPress(0);
                SetPanelKeys(new KeyAssignment[panelKeyCount]);
                for (int i = 0; i < panelKeyCount; i++)
                {
                    GetPanelKeys()[i] = new KeyAssignment();
                }
                // Indices 0 to 2 are written without checking panelKeyCount, so at least three
                // panel keys are needed.
                GetPanelKeys()[0].SetShortPress(0);
                GetPanelKeys()[0].SetLongPress(0);
                GetPanelKeys()[1].SetShortPress(0);
                GetPanelKeys()[1].SetLongPress(0);
                GetPanelKeys()[2].SetShortPress(0);
                GetPanelKeys()[2].SetLongPress(0);
                SetOneTouchCalls(new OneTouchCall[6]);
                for (int i = 0; i < GetOneTouchCalls().Length; i++)
                {
                    GetOneTouchCalls()[i] = new OneTouchCall();
                }
            }
        }

        /// <summary>
        /// Default page values. The remote ID, preamble time and time zone defaults equal the
        /// values that ValidatePageSettings resets them to. A product whose model name matches the
        /// monitor profile shows the clock instead of the ID and uses display mode 1.
        /// </summary>
        internal sealed class PageSettings : PageSettingsBase
        {
            public PageSettings(string modelName)
            {
                SetModelName(modelName);
                SetRadioAlias(string.Empty);
                SetVersion(new VersionInfo(1));
                SetRadioId(1);
                SetRemoteId(16776415);
                SetShowName(true);
                SetShowId(true);
                SetShowClock(false);
                SetDisplayMode(0);
                if (modelName.Equals(ProfileRegistry.GetMonitorProfile().ProductName))
                {
                    SetShowName(true);
                    SetShowId(false);
                    SetShowClock(true);
                    SetDisplayMode(1);
                }
                SetSaveDelay(960);
                SetKeyLock(true);
                SetVolumeOffset(6);
                SetHoldTime(2000);
                SetHangTime(2000);
                SetSquelchLevel(2);
                SetVox(false);
                SetGps(false);
                SetBatterySave(true);
                SetEncryption(false);
                SetPowerSaveMode(2);
                SetBeep(true);
                SetToneOffset(0);
                SetTotTime(120);
                // Language 0 when the application's language setting equals the resource string,
                // and 1 otherwise. ValidatePageSettings uses the same rule.
                SetLanguage(BFDX.DP015P2.Properties.Settings.Default.Language == ResourceStrings.Get(2836214) ? 0 : 1);
                SetVoice(true);
                SetBrightnessLevel(2);
                SetScanMode(0);
                SetPreambleTime(500);
                SetPasswordEnabled(false);
                SetPassword(string.Empty);
                SetTimeSync(true);
                SetTimeZoneHours(8);
                SetTimeZoneMinutes(0);
                // Local time is read once. Every clock field comes from that one snapshot, so the
                // fields cannot straddle a minute or day change.
                DateTime now = DateTime.Now;
                SetYear((short)now.Year);
                SetMonth((short)now.Month);
                SetDay((short)now.Day);
                SetHour((short)now.Hour);
                SetMinute((short)now.Minute);
                SetSecond((short)now.Second);
                SetBootLine1(string.Empty);
                SetBootLine2(string.Empty);
                SetLockMode(0);
                SetPasswordMode(0);
            }
        }
    }

    /// <summary>
    /// Names are capped at 16 characters and display text at 64. Everything else is inherited from
    /// DeviceLimits.
    /// </summary>
    internal sealed class SmallLimits : DeviceLimits
    {
        public override int GetNameLength() { return 16; }
        public override int GetDisplayTextLength() { return 64; }
    }

    internal partial class TableHostBase : TableSet
    {
        /// <summary>
        /// Static, so every TableHostBase shares one HostEntry. TableHostC and TableHostD inherit
        /// from this class.
        /// </summary>
        private static HostEntry entry = new HostEntry();
    }

    /// <summary>
    /// Protocol version 3. ChannelLimitsD inherits this value and adds revision 2.
    /// </summary>
    internal class ChannelLimitsC : StreamWriter
    {
        public override byte GetProtocolVersion() { return 3; }
    }

    internal partial class CatalogBase : CallOptions
    {
        private static MenuTable menu = new MenuTable();
        private static KeyTable keys = new KeyTable();
        private static ChannelTable channels = new ChannelTable();
        private static GeneralTable general = new GeneralTable();
        private static ToneOptions tones = new ToneOptions();
        private static RadioTable radio = new RadioTable();
        private static BasicTable basic = new BasicTable();
        private static FeatureTable features = new FeatureTable();
        public static PowerOptions Power = new PowerOptions();
        public static AudioOptions Audio = new AudioOptions();
        public static SignalOptions Signal = new SignalOptions();
        public static PrivacyOptions Privacy = new PrivacyOptions();
        public static ContactOptions Contacts = new ContactOptions();
        public static ZoneOptions Zones = new ZoneOptions();
        public static RoamOptions Roaming = new RoamOptions();
        public static EmergencyOptions Emergency = new EmergencyOptions();
        public static MessageOptions Messages = new MessageOptions();
        public static AlarmOptions Alarms = new AlarmOptions();
        public static GpsOptions Gps = new GpsOptions();
        public static RecordOptions CatalogRecords = new RecordOptions();
        public static LoneWorkerOptions LoneWorker = new LoneWorkerOptions();
        public static FeatureSwitches Switches = new FeatureSwitches();
        public static ScrambleOptions Scramble = new ScrambleOptions();
        public static VoxOptions Vox = new VoxOptions();
        public static BluetoothOptions Bluetooth = new BluetoothOptions();
        public static TimerOptions Timers = new TimerOptions();
        public static FeatureSet Features = new FeatureSet();

        public override MenuOptions GetMenuOptions() { return menu; }
        public override KeyOptions GetKeyOptions() { return keys; }
        public override ChannelOptions GetChannelOptions() { return channels; }
        public override GeneralOptions GetGeneralOptions() { return general; }
        public override ToneOptions GetToneOptions() { return tones; }
        public override RadioOptions GetRadioOptions() { return radio; }
        public override BasicOptions GetBasicOptions() { return basic; }
        public override FeatureFlags GetFeatureFlags() { return features; }
        public override PowerOptions GetPowerOptions() { return Power; }
        public override AudioOptions GetAudioOptions() { return Audio; }
        public override SignalOptions GetSignalOptions() { return Signal; }
        public override PrivacyOptions GetPrivacyOptions() { return Privacy; }
        public override ContactOptions GetContactOptions() { return Contacts; }
        public override ZoneOptions GetZoneOptions() { return Zones; }
        public override RoamOptions GetRoamOptions() { return Roaming; }
        public override EmergencyOptions GetEmergencyOptions() { return Emergency; }
        public override MessageOptions GetMessageOptions() { return Messages; }
        public override AlarmOptions GetAlarmOptions() { return Alarms; }
        public override GpsOptions GetGpsOptions() { return Gps; }
        public override RecordOptions GetRecordOptions() { return CatalogRecords; }
        public override LoneWorkerOptions GetLoneWorkerOptions() { return LoneWorker; }
        public override FeatureSwitches GetFeatureSwitches() { return Switches; }
        public override ScrambleOptions GetScrambleOptions() { return Scramble; }
        public override VoxOptions GetVoxOptions() { return Vox; }
        public override BluetoothOptions GetBluetoothOptions() { return Bluetooth; }
        public override TimerOptions GetTimerOptions() { return Timers; }
        public override FeatureSet GetFeatureSet() { return Features; }
    }

    /// <summary>
    /// Names are capped at 24 characters and display text at 44. Groups can hold 44 members, and
    /// that value sizes the GroupEntryList in the SettingsValidator constructor.
    /// </summary>
    internal sealed class MediumLimits : DeviceLimits
    {
        public override int GetNameLength() { return 24; }
        public override int GetDisplayTextLength() { return 44; }
        public override int GetGroupMemberCount() { return 44; }
    }

    internal partial class TableHostC : TableHostBase
    {
        /// <summary>
        /// Static HostEntryC shared by every TableHostC, including the TableSetHostB subclass.
        /// </summary>
        private static HostEntryC entry = new HostEntryC();
    }

    internal sealed partial class TableHostD : TableHostBase
    {
        /// <summary>
        /// Static channel table shared by every TableHostD and returned from GetChannelOptions.
        /// </summary>
        private static ChannelTableD channels = new ChannelTableD();

        public override ChannelOptions GetChannelOptions()
        {
            return channels;
        }
    }

    internal sealed partial class TableHostE : CatalogBase
    {
        /// <summary>
        /// Static display shared by every TableHostE. All other answers come from CatalogBase.
        /// </summary>
        private static CatalogDisplay display = new CatalogDisplay();

        public override DisplayOptions GetDisplayOptions()
        {
            return display;
        }
    }

    /// <summary>
    /// Revision 2. The protocol version 3 is inherited from ChannelLimitsC.
    /// </summary>
    internal sealed class ChannelLimitsD : ChannelLimitsC
    {
        public override byte GetRevision() { return 2; }
    }
}
