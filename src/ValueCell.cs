/// <summary>
/// ValueCell is a Snapshot that holds one object and reports ValueKind.Object. RawValue reads and
/// writes the object through the Value overloads. CopyFrom takes xz() and RawValue from any
/// Snapshot and returns itself. Clone builds a new cell with the same object reference and the same
/// xz() result.
/// </summary>
internal sealed class ValueCell : Snapshot
{
    private object value;

    public object Value()
    {
        return this.value;
    }

    public void Value(object value)
    {
        this.value = value;
    }

    public override object RawValue
    {
        get
        {
            return Value();
        }
        set
        {
            Value(value);
        }
    }

    public override ValueKind Kind()
    {
        return ValueKind.Object;
    }

    public override Snapshot CopyFrom(Snapshot source)
    {
        xz(source.xz());
        Value(source.RawValue);
        return this;
    }

    public override Snapshot Clone()
    {
        ValueCell copy = new ValueCell();
        copy.Value(this.value);
        copy.xz(this.xz());
        return copy;
    }
}
