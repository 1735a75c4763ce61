namespace BFDX.DP015P2.BaseClass.Datas
{
    /// <summary>
    /// The kind of a call definition.
    /// </summary>
    public enum CallTypes
    {
        Group,
        Private,
        All,
        Dispatch,
        Repeater,
        PC,
    }

    /// <summary>
    /// The mode of a one-touch call: 0 is a digital call, 1 an analog one.
    /// </summary>
    public enum CallModes
    {
        Digital,
        Analog,
    }

    /// <summary>
    /// What a digital one-touch call sends.
    /// </summary>
    public enum OneTouchCallTypes
    {
        Call,
        ShortMessage,
    }

    /// <summary>
    /// The kind of a signal setting: 0 digital, 1 analog. A channel record with any other kind
    /// holds both parts.
    /// </summary>
    public enum SignalTypes
    {
        Digital,
        Analog,
    }
}

/// <summary>
/// The kinds of key press whose functions the access rules list.
/// </summary>
public enum KeyKind
{
    SingleShort,
    SingleLong,
    ProgrammableShort,
    ProgrammableLong,
    SpecialShort,
    SpecialLong,
}
