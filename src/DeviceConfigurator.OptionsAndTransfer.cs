internal partial class DeviceConfigurator
{
    /// <summary>
    /// Applies the command's tables to this handler's configuration and validates them.
    /// </summary>
    public override void Execute(Command command)
    {
        // Apply runs on the command that GetCommand returns, so the handler keeps its own command
        // object and takes over only the given command's tables. Afterwards the two commands share
        // those table objects.
        this.GetCommand().Apply(command);
    }

    /// <summary>
    /// Hands on the option sets this class holds.
    /// </summary>
    internal partial class CallOptions
    {
        /// <summary>
        /// Each override answers with one stored member and builds nothing. GetRecordOptions is the
        /// only one that reads Records instead of a member ending in Flags.
        /// </summary>
        public override MenuOptions GetMenuOptions() { return menuFlags; }
        public override ScanOptions GetScanOptions() { return scanFlags; }
        public override KeyOptions GetKeyOptions() { return keyFlags; }
        public override ChannelOptions GetChannelOptions() { return channelFlags; }
        public override GeneralOptions GetGeneralOptions() { return generalFlags; }
        public override DisplayOptions GetDisplayOptions() { return displayFlags; }
        public override AccessRules GetAccessRules() { return accessFlags; }
        public override RadioOptions GetRadioOptions() { return radioFlags; }
        public override BasicOptions GetBasicOptions() { return basicFlags; }
        public override FeatureFlags GetFeatureFlags() { return featureFlags; }
        public override ToneOptions GetToneOptions() { return toneFlags; }
        public override PowerOptions GetPowerOptions() { return powerFlags; }
        public override AudioOptions GetAudioOptions() { return audioFlags; }
        public override SignalOptions GetSignalOptions() { return signalFlags; }
        public override PrivacyOptions GetPrivacyOptions() { return privacyFlags; }
        public override ContactOptions GetContactOptions() { return contactFlags; }
        public override ZoneOptions GetZoneOptions() { return zoneFlags; }
        public override RoamOptions GetRoamOptions() { return roamFlags; }
        public override EmergencyOptions GetEmergencyOptions() { return emergencyFlags; }
        public override MessageOptions GetMessageOptions() { return messageFlags; }
        public override AlarmOptions GetAlarmOptions() { return alarmFlags; }
        public override GpsOptions GetGpsOptions() { return gpsFlags; }
        public override RecordOptions GetRecordOptions() { return Records; }
        public override LoneWorkerOptions GetLoneWorkerOptions() { return loneWorkerFlags; }
        public override FeatureSwitches GetFeatureSwitches() { return switchFlags; }
        public override ScrambleOptions GetScrambleOptions() { return scrambleFlags; }
        public override VoxOptions GetVoxOptions() { return voxFlags; }
        public override BluetoothOptions GetBluetoothOptions() { return bluetoothFlags; }
        public override TimerOptions GetTimerOptions() { return timerFlags; }
        public override FeatureSet GetFeatureSet() { return featureSetFlags; }
    }

    internal partial class TableSet
    {
        /// <summary>
        /// TableSet answers access rules from its own keyRules, whereas CallOptions answers them
        /// from accessFlags.
        /// </summary>
        public override AccessRules GetAccessRules() { return keyRules; }
    }

    /// <summary>
    /// The transfer framing values. Every value is 0 here; a model's transfer settings override the
    /// ones it has.
    /// </summary>
    internal class BaseLimits : TransferSettings
    {
        /// <summary>
        /// These are declared virtual on BaseLimits itself, so a caller holding a BaseLimits
        /// reference reaches a model's override. A subclass method that merely reuses the name
        /// without overriding would not be reached that way.
        /// </summary>
        public virtual byte GetFrameType() { return 0; }
        public virtual byte GetBlockSize() { return 0; }
        public virtual byte GetMajorVersion() { return 0; }
        public virtual byte GetMinorVersion() { return 0; }
        public virtual byte GetProtocolVersion() { return 0; }
        public virtual byte GetRevision() { return 0; }
    }

    /// <summary>
    /// WriterC overrides nothing, so each of its framing values is the 0 it inherits from
    /// BaseLimits.
    /// </summary>
    internal class WriterC : BaseLimits
    {
    }

    /// <summary>
    /// StreamWriter overrides nothing either. Because it is nested in DeviceConfigurator, code
    /// inside DeviceConfigurator resolves the simple name StreamWriter to this type before
    /// System.IO.StreamWriter.
    /// </summary>
    internal class StreamWriter : BaseLimits
    {
    }
}
