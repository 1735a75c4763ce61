using System.Collections.Generic;
using System.Linq;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// The signal descriptors, each holding its signal settings. The settings of all descriptors
/// together are held to the model's signal setting count, and are numbered as one table.
/// </summary>
public partial class SignalSettingList
{
    private readonly List<SignalDescriptor> descriptors = new List<SignalDescriptor>();
    private readonly HandlerFactory factory;
    private readonly string title;
    private readonly string settingTitle;

    public SignalSettingList(HandlerFactory factory, string title, string settingTitle)
    {
        this.factory = factory;
        this.title = title;
        this.settingTitle = settingTitle;
    }

    public SignalDescriptor CreateDescriptor() => new SignalDescriptor();

    /// <summary>
    /// Gives the descriptor and each setting it already holds a free id and a name; answers
    /// false, adding nothing, when its settings do not fit.
    /// </summary>
    public bool Add(SignalDescriptor descriptor)
    {
        List<SignalSetting> settings = descriptor.GetHolder().GetSettings();
        if (!this.HasRoom(settings.Count))
        {
            return false;
        }
        int id = TableEntry.FreeId(taken => this.descriptors.Exists(item => item.ID == taken));
        descriptor.ID = id;
        descriptor.Name = this.title + (id + 1);
        this.descriptors.Add(descriptor);
        descriptor.GetHolder().SetList(this);
        settings.ForEach(setting => setting.ID = -1);
        settings.ForEach(this.Assign);
        return true;
    }

    /// <summary>
    /// The setting at the index in the settings of all descriptors in order; null past the last.
    /// </summary>
    public SignalSetting GetItem(int index) => this.Settings().ElementAtOrDefault(index);

    public bool Contains(int id) => this.Settings().Any(setting => setting.ID == id);

    internal bool HasType(SignalTypes type) => this.Settings().Any(setting => setting.GetSignalType() == type);

    internal bool UsesScanList(int id) => this.Settings().Any(setting => setting.GetScanListId() == id);

    internal bool HasRoom(int count) => this.Settings().Count() + count <= this.factory.GetDeviceLimits().GetSignalSettingCount();

    /// <summary>
    /// Gives a setting the lowest id no setting holds and a name made of the settings' title and
    /// that id plus one.
    /// </summary>
    internal void Assign(SignalSetting setting)
    {
        int id = TableEntry.FreeId(this.Contains);
        setting.ID = id;
        setting.Name = this.settingTitle + (id + 1);
    }

    private IEnumerable<SignalSetting> Settings() => this.descriptors.SelectMany(descriptor => descriptor.GetHolder().GetSettings());
}

public partial class SignalDescriptor : TableEntry
{
    private readonly SignalHolder holder = new SignalHolder();

    public SignalHolder GetHolder() => this.holder;
}

/// <summary>
/// The settings of one descriptor.
/// </summary>
public partial class SignalHolder
{
    private readonly List<SignalSetting> settings = new List<SignalSetting>();
    private SignalSettingList list;

    internal void SetList(SignalSettingList value) => this.list = value;

    internal List<SignalSetting> GetSettings() => this.settings;

    /// <summary>
    /// A new setting, not yet held.
    /// </summary>
    public SignalSetting CreateSetting() => new SignalSetting();

    /// <summary>
    /// Adds the setting with a free id and a name; answers false, adding nothing, when the list
    /// of the descriptor is full.
    /// </summary>
    public bool AddSetting(SignalSetting setting)
    {
        if (!this.list.HasRoom(1))
        {
            return false;
        }
        this.list.Assign(setting);
        this.settings.Add(setting);
        return true;
    }
}

/// <summary>
/// A new setting names no entry of the other tables (each reference holds its table's none
/// marker) and starts at the values that validate unchanged, frequencies aside.
/// </summary>
public partial class SignalSetting : TableEntry
{
    private SignalTypes signalType;
    private int groupId = GroupEntry.NoneId();
    private int primaryDeviceId = DeviceEntry.MaxValue();
    private int secondaryDeviceId = DeviceEntry.MaxValue();
    private int ioEntryId = IoEntry.NoneId();
    private int callDefinitionId = CallDefinition.NoneId();
    private int profileId = Profile.MaxValue();
    private int scanListId = ScanItem.None().ID;
    private int bandwidth;
    private int colorCode;
    private int slot;
    private int squelchLevel;
    private decimal rxFrequency;
    private int rxSignalingMode;
    private int txSignalingMode;
    private int admitCriteria;
    private decimal txFrequency;
    private int inCallCriteria;
    private int powerLevel;
    private int totSeconds = 15;
    private int rekeyDelay;
    private int channelMode;
    private bool dualSlot;
    private bool offsetEnabled;
    private bool repeaterEnabled;
    private int encryptionType;
    private int encryptionKeyIndex;
    private int encryptionTimeout;
    private int encryptionMode;

    /// <summary>
    /// The member id that stands for whichever setting is selected.
    /// </summary>
    public static int SelectedId() => 0xFFFE;

    public SignalTypes GetSignalType() => this.signalType;
    public void SetSignalType(SignalTypes value) => this.signalType = value;
    public int GetGroupId() => this.groupId;
    public void SetGroupId(int value) => this.groupId = value;
    public int GetPrimaryDeviceId() => this.primaryDeviceId;
    public void SetPrimaryDeviceId(int value) => this.primaryDeviceId = value;
    public int GetSecondaryDeviceId() => this.secondaryDeviceId;
    public void SetSecondaryDeviceId(int value) => this.secondaryDeviceId = value;
    public int GetIoEntryId() => this.ioEntryId;
    public void SetIoEntryId(int value) => this.ioEntryId = value;
    public int GetCallDefinitionId() => this.callDefinitionId;
    public void SetCallDefinitionId(int value) => this.callDefinitionId = value;
    public int GetProfileId() => this.profileId;
    public void SetProfileId(int value) => this.profileId = value;
    public int GetScanListId() => this.scanListId;
    public void SetScanListId(int value) => this.scanListId = value;
    public int GetBandwidth() => this.bandwidth;
    public void SetBandwidth(int value) => this.bandwidth = value;
    public int GetColorCode() => this.colorCode;
    public void SetColorCode(int value) => this.colorCode = value;
    public int GetSlot() => this.slot;
    public void SetSlot(int value) => this.slot = value;
    public int GetSquelchLevel() => this.squelchLevel;
    public void SetSquelchLevel(int value) => this.squelchLevel = value;
    public decimal GetRxFrequency() => this.rxFrequency;
    public void SetRxFrequency(decimal value) => this.rxFrequency = value;
    public int GetRxSignalingMode() => this.rxSignalingMode;
    public void SetRxSignalingMode(int value) => this.rxSignalingMode = value;
    public int GetTxSignalingMode() => this.txSignalingMode;
    public void SetTxSignalingMode(int value) => this.txSignalingMode = value;
    public int GetAdmitCriteria() => this.admitCriteria;
    public void SetAdmitCriteria(int value) => this.admitCriteria = value;
    public decimal GetTxFrequency() => this.txFrequency;
    public void SetTxFrequency(decimal value) => this.txFrequency = value;
    public int GetInCallCriteria() => this.inCallCriteria;
    public void SetInCallCriteria(int value) => this.inCallCriteria = value;
    public int GetPowerLevel() => this.powerLevel;
    public void SetPowerLevel(int value) => this.powerLevel = value;
    public int GetTotSeconds() => this.totSeconds;
    public void SetTotSeconds(int value) => this.totSeconds = value;
    public int GetRekeyDelay() => this.rekeyDelay;
    public void SetRekeyDelay(int value) => this.rekeyDelay = value;
    public int GetChannelMode() => this.channelMode;
    public void SetChannelMode(int value) => this.channelMode = value;
    public void SetDualSlot(bool value) => this.dualSlot = value;
    public void SetOffsetEnabled(bool value) => this.offsetEnabled = value;
    public void SetRepeaterEnabled(bool value) => this.repeaterEnabled = value;
    public int GetEncryptionType() => this.encryptionType;
    public void SetEncryptionType(int value) => this.encryptionType = value;
    public void SetEncryptionKeyIndex(int value) => this.encryptionKeyIndex = value;
    public void SetEncryptionTimeout(int value) => this.encryptionTimeout = value;
    public void SetEncryptionMode(int value) => this.encryptionMode = value;
}
