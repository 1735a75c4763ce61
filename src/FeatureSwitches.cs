/// <summary>
/// Four virtual yes/no switches, each answering false unless a subclass overrides it.
/// </summary>
public class FeatureSwitches
{
    public virtual bool AllowsZeroPrice() =>
        false;

    public virtual bool AllowsOverlappingRanges() =>
        false;

    public virtual bool AllowsOpenEndedRange() =>
        false;

    public virtual bool AllowsEmptyRanges() =>
        false;
}
