/*
 * Gives each kind of configuration table its own list type, and each entry its fields and start
 * values. Every list here except SortableRecordList only passes its title and capacity to
 * EntryList. On Add, EntryList refuses the entry once the capacity is reached; otherwise it gives
 * the entry the lowest id not held and a name made of the title and that id plus one.
 * SortableRecordList derives from EntryTable instead and titles a record by its place in the list.
 * Entries hand out their nested objects (actions, slots, IoConfig, Metadata) by reference, so
 * callers change them in place.
 */
using System.Linq;

// The lists from LimitEntryList to ProfileEntryList, each sized by its own count of the model's
// limits, and their entries. A new entry starts at the values its Validate rule resets to.

public class LimitEntryList : EntryList<LimitEntry>
{
    /// <summary>
    /// Example: a list titled Limit that holds ids 0 and 2 gives its next entry id 1 and the name
    /// Limit2. An entry with id 1 is found through FindById, which the list searches before the new
    /// entry is stored.
    /// </summary>
    public LimitEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class ScaleEntryList : EntryList<ScaleEntry>
{
    public ScaleEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class UnitEntryList : EntryList<UnitEntry>
{
    public UnitEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class TriggerEntryList : EntryList<TriggerEntry>
{
    public TriggerEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class FilterEntryList : EntryList<FilterEntry>
{
    public FilterEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class CounterEntryList : EntryList<CounterEntry>
{
    public CounterEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class ValueEntryList : EntryList<ValueEntry>
{
    public ValueEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class PortEntryList : EntryList<PortEntry>
{
    public PortEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class SensorEntryList : EntryList<SensorEntry>
{
    public SensorEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class RelayEntryList : EntryList<RelayEntry>
{
    public RelayEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class PulseEntryList : EntryList<PulseEntry>
{
    public PulseEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class ChannelEntryList : EntryList<ChannelEntry>
{
    public ChannelEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class GateEntryList : EntryList<GateEntry>
{
    public GateEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class PointEntryList : EntryList<PointEntry>
{
    public PointEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public class ProfileEntryList : EntryList<ProfileEntry>
{
    public ProfileEntryList(string title, int capacity)
        : base(title, capacity)
    {
    }
}

public partial class SortableRecordList : EntryTable<SortableRecord>
{
    /// <summary>
    /// The capacity goes to EntryTable, whose Add stops at it as for the other lists. Records here
    /// get a title, not an id.
    /// </summary>
    public SortableRecordList(string title, int capacity)
        : base(title, capacity)
    {
    }

    /// <summary>
    /// A record is titled by the list's title and its place in the list, counted from 1.
    /// </summary>
    protected override void Assign(SortableRecord item)
    {
        // Assign runs before the record is stored, so GetCount does not yet include it, and the +1
        // makes the first record title1. With two records held, the next is titled title3. The
        // title comes only from the count at that moment, and the titles already held are not
        // checked.
        item.SetTitle(this.GetTitle() + (this.GetCount() + 1));
    }
}

public partial class LimitEntry : TableEntry
{
    /// <summary>
    /// The four thresholds start in rising order: 0.5, 1.0, 3.0, 5.0. The setters keep no order
    /// among them, so a caller can set one above the next.
    /// </summary>
    private decimal lowThreshold = 0.5m;
    private decimal warnThreshold = 1.0m;
    private decimal highThreshold = 3.0m;
    private decimal criticalThreshold = 5.0m;
    private int sampleInterval = 40;
    private decimal offset;
    private decimal firstLimit = 321.7m;
    private decimal secondLimit = 928.1m;
    private decimal thirdLimit = 609m;
    private decimal fourthLimit = 2043.8m;
    /// <summary>
    /// Select builds a new LimitAction for each of the four places and ToArray keeps them, so each
    /// place holds its own object. The field is readonly, but GetActions returns the array itself,
    /// so callers edit the actions in place.
    /// </summary>
    private readonly LimitAction[] actions = Enumerable.Range(0, 4).Select(i => new LimitAction()).ToArray();

    public decimal GetLowThreshold() => this.lowThreshold;
    public void SetLowThreshold(decimal value) => this.lowThreshold = value;
    public decimal GetWarnThreshold() => this.warnThreshold;
    public void SetWarnThreshold(decimal value) => this.warnThreshold = value;
    public decimal GetHighThreshold() => this.highThreshold;
    public void SetHighThreshold(decimal value) => this.highThreshold = value;
    public decimal GetCriticalThreshold() => this.criticalThreshold;
    public void SetCriticalThreshold(decimal value) => this.criticalThreshold = value;
    public int GetSampleInterval() => this.sampleInterval;
    public void SetSampleInterval(int value) => this.sampleInterval = value;
    public decimal GetOffset() => this.offset;
    public void SetOffset(decimal value) => this.offset = value;
    public decimal GetFirstLimit() => this.firstLimit;
    public void SetFirstLimit(decimal value) => this.firstLimit = value;
    public decimal GetSecondLimit() => this.secondLimit;
    public void SetSecondLimit(decimal value) => this.secondLimit = value;
    public decimal GetThirdLimit() => this.thirdLimit;
    public void SetThirdLimit(decimal value) => this.thirdLimit = value;
    public decimal GetFourthLimit() => this.fourthLimit;
    public void SetFourthLimit(decimal value) => this.fourthLimit = value;

    /// <summary>
    /// Always four.
    /// </summary>
    public LimitAction[] GetActions() => this.actions;
}

public partial class LimitAction
{
    /// <summary>
    /// An action's output starts at 255, the value IoConfig treats as no output, and its action
    /// starts at 0.
    /// </summary>
    private int output = 255;
    private int action;

    public int GetOutput() => this.output;
    public void SetOutput(int value) => this.output = value;
    public int GetAction() => this.action;
    public void SetAction(int value) => this.action = value;
}

public partial class ScaleEntry : TableEntry
{
    /// <summary>
    /// Kind starts at 255 and the range at 1000 to 1500. SetLow and SetHigh do not check that low
    /// stays at or below high.
    /// </summary>
    private int kind = 255;
    private decimal low = 1000.0m;
    private decimal high = 1500.0m;

    public int GetKind() => this.kind;
    public void SetKind(int value) => this.kind = value;
    public decimal GetLow() => this.low;
    public void SetLow(decimal value) => this.low = value;
    public decimal GetHigh() => this.high;
    public void SetHigh(decimal value) => this.high = value;
}

/// <summary>
/// A reference to an input by kind and index.
/// </summary>
public class SlotRef
{
    /// <summary>
    /// Index starts at 0, so every slot that Create makes points at index 0 of its kind until it is
    /// set.
    /// </summary>
    private int kind;
    private int index;

    public SlotRef(int kind)
    {
        // Only the kind is taken here. SetKind can change it later, so a slot's kind need not
        // match the entry that made it.
        this.kind = kind;
    }

    /// <summary>
    /// Five slots of one kind: 0 for a unit entry, 1 for a sensor entry, 2 for a profile entry.
    /// </summary>
    internal static SlotRef[] Create(int kind) => Enumerable.Range(0, 5).Select(i => new SlotRef(kind)).ToArray();

    public int GetKind() => this.kind;
    public void SetKind(int value) => this.kind = value;
    public int GetIndex() => this.index;
    public void SetIndex(int value) => this.index = value;
}

/// <summary>
/// The mode, input and output of a sensor or profile entry; output 255 is none.
/// </summary>
public partial class IoConfig
{
    private int mode;
    private int input;
    private int output = 255;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetInput() => this.input;
    public void SetInput(int value) => this.input = value;
    public int GetOutput() => this.output;
    public void SetOutput(int value) => this.output = value;
}

public class UnitEntry : TableEntry
{
    /// <summary>
    /// Each unit entry builds its own five slots when it is created. The readonly field keeps this
    /// array for the entry's life, and callers edit the slots it holds.
    /// </summary>
    private readonly SlotRef[] slots = SlotRef.Create(0);

    public SlotRef[] GetSlots() => this.slots;
}

public class TriggerEntry : TableEntry
{
    /// <summary>
    /// onDelay starts at 1000 and offDelay at 0.
    /// </summary>
    private int onDelay = 1000;
    private int offDelay;

    public int GetOnDelay() => this.onDelay;
    public void SetOnDelay(int value) => this.onDelay = value;
    public int GetOffDelay() => this.offDelay;
    public void SetOffDelay(int value) => this.offDelay = value;
}

public partial class FilterEntry : TableEntry
{
    private int mode;
    private int input;
    /// <summary>
    /// Both outputs start at 255, as IoConfig's output does. The delay starts at 1000, and mode,
    /// input and polarity start at 0.
    /// </summary>
    private int firstOutput = 255;
    private int secondOutput = 255;
    private int delay = 1000;
    private int polarity;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetInput() => this.input;
    public void SetInput(int value) => this.input = value;
    public int GetFirstOutput() => this.firstOutput;
    public void SetFirstOutput(int value) => this.firstOutput = value;
    public int GetSecondOutput() => this.secondOutput;
    public void SetSecondOutput(int value) => this.secondOutput = value;
    public int GetDelay() => this.delay;
    public void SetDelay(int value) => this.delay = value;
    public int GetPolarity() => this.polarity;
    public void SetPolarity(int value) => this.polarity = value;
}

public partial class CounterEntry : TableEntry
{
    /// <summary>
    /// Input and limit both start at 0 and are stored as given.
    /// </summary>
    private int input;
    private int limit;

    public int GetInput() => this.input;
    public void SetInput(int value) => this.input = value;
    public int GetLimit() => this.limit;
    public void SetLimit(int value) => this.limit = value;
}

public partial class ValueEntry : TableEntry
{
    private int channel;
    /// <summary>
    /// Only the level has a start value, 40. Channel and offset start at 0.
    /// </summary>
    private int level = 40;
    private int offset;

    public int GetChannel() => this.channel;
    public void SetChannel(int value) => this.channel = value;
    public int GetLevel() => this.level;
    public void SetLevel(int value) => this.level = value;
    public int GetOffset() => this.offset;
    public void SetOffset(int value) => this.offset = value;
}

public partial class PortEntry : TableEntry
{
}

public partial class SensorEntry : TableEntry
{
    /// <summary>
    /// A sensor entry owns one IoConfig and five slots of kind 1. The fields are readonly, so the
    /// objects stay the same while their values change through what the getters return.
    /// </summary>
    private readonly IoConfig config = new IoConfig();
    private readonly SlotRef[] slots = SlotRef.Create(1);

    public IoConfig GetConfig() => this.config;
    public SlotRef[] GetSlots() => this.slots;
}

public partial class RelayEntry : TableEntry
{
    private int mode;
    private int offDelay;
    /// <summary>
    /// onTime starts at 1400 and pulseWidth at 1000. Mode, offDelay and polarity start at 0.
    /// </summary>
    private int onTime = 1400;
    private int pulseWidth = 1000;
    private int polarity;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetOffDelay() => this.offDelay;
    public void SetOffDelay(int value) => this.offDelay = value;
    public int GetOnTime() => this.onTime;
    public void SetOnTime(int value) => this.onTime = value;
    public int GetPulseWidth() => this.pulseWidth;
    public void SetPulseWidth(int value) => this.pulseWidth = value;
    public int GetPolarity() => this.polarity;
    public void SetPolarity(int value) => this.polarity = value;
}

public partial class PulseEntry : TableEntry
{
    /// <summary>
    /// The entry owns one Metadata, made along with it. GetSettings returns that object, not a
    /// copy.
    /// </summary>
    private readonly Metadata settings = new Metadata();

    public Metadata GetSettings() => this.settings;
}

/// <summary>
/// Source 254 stands apart from the inputs 0 to 31; 255 is none.
/// </summary>
public partial class ChannelEntry : TableEntry
{
    /// <summary>
    /// A new channel starts at source 255, which is none, with a delay of 0.
    /// </summary>
    private int source = 255;
    private int delay;

    public int GetSource() => this.source;
    public void SetSource(int value) => this.source = value;
    public int GetDelay() => this.delay;
    public void SetDelay(int value) => this.delay = value;
}

public partial class GateEntry : TableEntry
{
    /// <summary>
    /// Width starts at 6 and holdTime at 100. The open and close delays start at 0.
    /// </summary>
    private int width = 6;
    private int openDelay;
    private int holdTime = 100;
    private int closeDelay;

    public int GetWidth() => this.width;
    public void SetWidth(int value) => this.width = value;
    public int GetOpenDelay() => this.openDelay;
    public void SetOpenDelay(int value) => this.openDelay = value;
    public int GetHoldTime() => this.holdTime;
    public void SetHoldTime(int value) => this.holdTime = value;
    public int GetCloseDelay() => this.closeDelay;
    public void SetCloseDelay(int value) => this.closeDelay = value;
}

public partial class PointEntry : TableEntry
{
}

public partial class ProfileEntry : TableEntry
{
    private readonly IoConfig config = new IoConfig();
    /// <summary>
    /// Laid out as SensorEntry, but its slots are made with kind 2.
    /// </summary>
    private readonly SlotRef[] slots = SlotRef.Create(2);

    public IoConfig GetConfig() => this.config;
    public SlotRef[] GetSlots() => this.slots;
}
