/// <summary>
/// The capacities of a model's configuration. Every capacity is 0 here; a model's limits override
/// the ones it has.
/// </summary>
public class LimitsBase
{
    /// <summary>
    /// Each capacity is a virtual method returning 0. A derived limits class overrides just the
    /// counts its model uses, and every other count still answers 0.
    /// </summary>
    public virtual int GetSideKeyCount() { return 0; }
    public virtual int GetPanelKeyCount() { return 0; }
    public virtual int GetMessageCount() { return 0; }
    public virtual int GetMessageLength() { return 0; }
    public virtual int GetDeviceEntryCount() { return 0; }
    public virtual int GetProfileCount() { return 0; }
    public virtual int GetBufferSize() { return 0; }
    public virtual int GetCallDefinitionCount() { return 0; }
    public virtual int GetIoEntryCount() { return 0; }
    public virtual int GetIoEntryMemberCount() { return 0; }
    /// <summary>
    /// GetListNameLength at the end returns this value. A limits class that overrides only the name
    /// length therefore changes the list name length too, unless it overrides that as well.
    /// </summary>
    public virtual int GetNameLength() { return 0; }
    public virtual int GetAliasLength() { return 0; }
    public virtual int GetSignalSettingCount() { return 0; }
    public virtual int GetDisplayTextLength() { return 0; }
    public virtual int GetGroupCount() { return 0; }
    public virtual int GetGroupMemberCount() { return 0; }
    public virtual int GetScanListCount() { return 0; }
    public virtual int GetScanListMemberCount() { return 0; }
    public virtual int GetLimitEntryCount() { return 0; }
    public virtual int GetScaleEntryCount() { return 0; }
    public virtual int GetUnitEntryCount() { return 0; }
    public virtual int GetTriggerEntryCount() { return 0; }
    public virtual int GetFilterEntryCount() { return 0; }
    public virtual int GetSortableRecordCount() { return 0; }
    public virtual int GetCounterEntryCount() { return 0; }
    public virtual int GetValueEntryCount() { return 0; }
    public virtual int GetPortEntryCount() { return 0; }
    public virtual int GetSensorEntryCount() { return 0; }
    public virtual int GetRelayEntryCount() { return 0; }
    public virtual int GetPulseEntryCount() { return 0; }
    public virtual int GetChannelEntryCount() { return 0; }
    public virtual int GetGateEntryCount() { return 0; }
    public virtual int GetPointEntryCount() { return 0; }
    public virtual int GetProfileEntryCount() { return 0; }
    /// <summary>
    /// A table built with a capacity of 0 takes no entry: EntryTable.HasRoom tests count below
    /// capacity, 0 &lt; 0 fails, and Add answers false.
    /// </summary>
    public virtual int GetHistoryCount() { return 0; }

    /// <summary>
    /// The named lists' names are as long as the other names.
    /// </summary>
    public virtual int GetListNameLength() { return this.GetNameLength(); }
}

/// <summary>
/// How a handler frames its transfers.
/// </summary>
public class TransferSettings
{
}
