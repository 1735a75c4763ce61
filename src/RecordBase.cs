/// <summary>
/// A base for records, each of which reports its state kind.
/// </summary>
internal abstract class RecordBase
{
    public abstract StateKind GetStateKind();
}

internal enum StateKind
{
}

internal class DeviceSlot
{
}
