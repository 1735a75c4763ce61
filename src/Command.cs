/// <summary>
/// A configuration of a model: the handler it belongs to, the model it is for, and its tables.
/// Each table is held by reference, so a command that takes another's tables shares them.
/// </summary>
public abstract partial class Command
{
    /// <summary>
    /// Starts null. The class builds no default for this or any table below, so each getter returns
    /// null until its setter has run.
    /// </summary>
    private HandlerFactory factory;
    private ProductContext productContext;
    private MessageTable messages;
    private GeneralSettings generalSettings;
    /// <summary>
    /// These are three separate references of the same type. Nothing here stops one NamedList from
    /// being set into two of them, and then both getters return that one object.
    /// </summary>
    private NamedList firstList;
    private NamedList secondList;
    private NamedList thirdList;
    /// <summary>
    /// AlarmEntryList is built with int.MaxValue as its capacity, so this is the one list here that
    /// sets no practical bound on how many alarms a command carries.
    /// </summary>
    private AlarmEntryList alarmEntries;
    /// <summary>
    /// A DeviceEntry's group holds a scan item id, so the device entries in this table refer either
    /// into scanLists or to one of the ScanItem marker ids.
    /// </summary>
    private ProfileTable profileTable;
    /// <summary>
    /// IoEntry members are call definition ids, so this table is read against the list that
    /// GetCallDefinitions returns. The two need to stay in step when either one is replaced.
    /// </summary>
    private IoEntryList ioEntries;
    /// <summary>
    /// GroupEntry members and their primary and secondary ids name entries of this list.
    /// ScanListTable.GetAvailable and the AllowsSelected tests also take it, so groups and scan
    /// lists are resolved against these signal settings.
    /// </summary>
    private SignalSettingList signalSettings;
    private OptionSet optionSet;
    /// <summary>
    /// The hang time is kept on GroupEntryList, not on each GroupEntry, so replacing this reference
    /// replaces that shared setting as well.
    /// </summary>
    private GroupEntryList groups;
    private LockSettings lockSettings;
    private AccessorySettings accessorySettings;
    private NetworkSettings networkSettings;
    /// <summary>
    /// References into this table may also carry the ScanItem marker ids, so searching its items
    /// does not find every scan id stored elsewhere.
    /// </summary>
    private ScanListTable scanLists;
    private LimitEntryList limitEntries;
    private ScaleEntryList scaleEntries;
    private UnitEntryList unitEntries;
    private HeaderSettings headerSettings;
    private TriggerEntryList triggerEntries;
    private FilterEntryList filterEntries;
    private SortableRecordList sortableRecords;
    private CounterEntryList counterEntries;
    private ValueEntryList valueEntries;
    private PortEntryList portEntries;
    private SensorEntryList sensorEntries;
    private PresetSettings presetSettings;
    private RelayEntryList relayEntries;
    private PulseEntryList pulseEntries;
    private ChannelEntryList channelEntries;
    private GateEntryList gateEntries;
    private PointEntryList pointEntries;
    private ProfileEntryList profileEntries;

    /// <summary>
    /// Each getter returns the stored reference, and each setter overwrites it with no null check
    /// or validation. Setters do not call Validate or RefreshState; Apply is the path that does
    /// both.
    /// </summary>
    public HandlerFactory GetFactory() => this.factory;

    public void SetFactory(HandlerFactory value) => this.factory = value;

    public ProductContext GetProductContext() => this.productContext;

    public void SetProductContext(ProductContext value) => this.productContext = value;

    /// <summary>
    /// Page settings, status settings and call definitions have no field here. Each concrete
    /// command decides how it keeps them.
    /// </summary>
    public abstract PageSettingsBase GetPageSettings();

    public abstract void SetPageSettings(PageSettingsBase settings);

    public abstract StatusSettingsBase GetStatusSettings();

    public abstract void SetStatusSettings(StatusSettingsBase settings);

    public abstract CallDefinitionList GetCallDefinitions();

    public abstract void SetCallDefinitions(CallDefinitionList definitions);

    public MessageTable GetMessages() => this.messages;

    public void SetMessages(MessageTable value) => this.messages = value;

    public GeneralSettings GetGeneralSettings() => this.generalSettings;

    public void SetGeneralSettings(GeneralSettings value) => this.generalSettings = value;

    public NamedList GetFirstList() => this.firstList;

    public void SetFirstList(NamedList value) => this.firstList = value;

    public NamedList GetSecondList() => this.secondList;

    public void SetSecondList(NamedList value) => this.secondList = value;

    public NamedList GetThirdList() => this.thirdList;

    public void SetThirdList(NamedList value) => this.thirdList = value;

    public AlarmEntryList GetAlarmEntries() => this.alarmEntries;

    public void SetAlarmEntries(AlarmEntryList value) => this.alarmEntries = value;

    public ProfileTable GetProfileTable() => this.profileTable;

    public void SetProfileTable(ProfileTable value) => this.profileTable = value;

    public IoEntryList GetIoEntries() => this.ioEntries;

    public void SetIoEntries(IoEntryList value) => this.ioEntries = value;

    public SignalSettingList GetSignalSettings() => this.signalSettings;

    public void SetSignalSettings(SignalSettingList value) => this.signalSettings = value;

    public OptionSet GetOptionSet() => this.optionSet;

    public void SetOptionSet(OptionSet value) => this.optionSet = value;

    public GroupEntryList GetGroups() => this.groups;

    public void SetGroups(GroupEntryList value) => this.groups = value;

    public LockSettings GetLockSettings() => this.lockSettings;

    public void SetLockSettings(LockSettings value) => this.lockSettings = value;

    public AccessorySettings GetAccessorySettings() => this.accessorySettings;

    public void SetAccessorySettings(AccessorySettings value) => this.accessorySettings = value;

    public NetworkSettings GetNetworkSettings() => this.networkSettings;

    public void SetNetworkSettings(NetworkSettings value) => this.networkSettings = value;

    public ScanListTable GetScanLists() => this.scanLists;

    public void SetScanLists(ScanListTable value) => this.scanLists = value;

    public LimitEntryList GetLimitEntries() => this.limitEntries;

    public void SetLimitEntries(LimitEntryList value) => this.limitEntries = value;

    public ScaleEntryList GetScaleEntries() => this.scaleEntries;

    public void SetScaleEntries(ScaleEntryList value) => this.scaleEntries = value;

    public UnitEntryList GetUnitEntries() => this.unitEntries;

    public void SetUnitEntries(UnitEntryList value) => this.unitEntries = value;

    public HeaderSettings GetHeaderSettings() => this.headerSettings;

    public void SetHeaderSettings(HeaderSettings value) => this.headerSettings = value;

    public TriggerEntryList GetTriggerEntries() => this.triggerEntries;

    public void SetTriggerEntries(TriggerEntryList value) => this.triggerEntries = value;

    public FilterEntryList GetFilterEntries() => this.filterEntries;

    public void SetFilterEntries(FilterEntryList value) => this.filterEntries = value;

    public SortableRecordList GetSortableRecords() => this.sortableRecords;

    public void SetSortableRecords(SortableRecordList value) => this.sortableRecords = value;

    public CounterEntryList GetCounterEntries() => this.counterEntries;

    public void SetCounterEntries(CounterEntryList value) => this.counterEntries = value;

    public ValueEntryList GetValueEntries() => this.valueEntries;

    public void SetValueEntries(ValueEntryList value) => this.valueEntries = value;

    public PortEntryList GetPortEntries() => this.portEntries;

    public void SetPortEntries(PortEntryList value) => this.portEntries = value;

    public SensorEntryList GetSensorEntries() => this.sensorEntries;

    public void SetSensorEntries(SensorEntryList value) => this.sensorEntries = value;

    public PresetSettings GetPresetSettings() => this.presetSettings;

    public void SetPresetSettings(PresetSettings value) => this.presetSettings = value;

    public RelayEntryList GetRelayEntries() => this.relayEntries;

    public void SetRelayEntries(RelayEntryList value) => this.relayEntries = value;

    public PulseEntryList GetPulseEntries() => this.pulseEntries;

    public void SetPulseEntries(PulseEntryList value) => this.pulseEntries = value;

    public ChannelEntryList GetChannelEntries() => this.channelEntries;

    public void SetChannelEntries(ChannelEntryList value) => this.channelEntries = value;

    public GateEntryList GetGateEntries() => this.gateEntries;

    public void SetGateEntries(GateEntryList value) => this.gateEntries = value;

    public PointEntryList GetPointEntries() => this.pointEntries;

    public void SetPointEntries(PointEntryList value) => this.pointEntries = value;

    public ProfileEntryList GetProfileEntries() => this.profileEntries;

    public void SetProfileEntries(ProfileEntryList value) => this.profileEntries = value;

    /// <summary>
    /// A new configuration for the same handler and model.
    /// </summary>
    public abstract Command Create(ProductDescription description, FunctionOption option);

    /// <summary>
    /// This is abstract, so each concrete command decides how to fill its own tables; Create alone
    /// does not show whether a new command already holds defaults.
    /// </summary>
    public abstract void LoadDefaults();

    /// <summary>
    /// Takes the source's tables (all of them when it is not null), validates and refreshes;
    /// answers whether that went through.
    /// </summary>
    public abstract bool Apply(Command source);

    /// <summary>
    /// Validate is abstract while RefreshState is virtual and empty. Every concrete command must
    /// supply its own checks, but one that derives nothing from its tables can leave RefreshState
    /// as it is.
    /// </summary>
    public abstract void Validate();

    /// <summary>
    /// Brings what is derived from the tables up to date after they change; the base derives
    /// nothing.
    /// </summary>
    public virtual void RefreshState()
    {
    }
}
