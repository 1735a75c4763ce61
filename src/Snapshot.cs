/// <summary>
/// A stored value with its xz state, copied and cloned as one (ValueCell, FieldBinding).
/// </summary>
internal abstract class Snapshot
{
    private bool xzState;

    public abstract object RawValue { get; set; }

    public abstract ValueKind Kind();

    public abstract Snapshot CopyFrom(Snapshot source);

    public abstract Snapshot Clone();

    public bool xz()
    {
        return this.xzState;
    }

    public void xz(bool value)
    {
        this.xzState = value;
    }
}

internal abstract class EntityBase : Snapshot
{
}

internal enum ValueKind
{
    Object,
    FieldBinding
}
