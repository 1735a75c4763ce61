/// <summary>
/// A hardware description of a model: its hardware id and revision.
/// </summary>
public class ProductDescription
{
    public ProductDescription(int hardwareId, int revision)
    {
        this.HardwareId = hardwareId;
        this.Revision = revision;
    }

    public int HardwareId { get; private set; }

    public int Revision { get; private set; }

    public string Description
    {
        get { return string.Format("{0:X4}-{1:X4}", this.HardwareId, this.Revision); }
    }
}

/// <summary>
/// The hardware descriptions that the models share.
/// </summary>
public static class DescriptionCatalog
{
    public static ProductDescription GetDescription1() { return new ProductDescription(1, 0); }
    public static ProductDescription GetDescription2() { return new ProductDescription(2, 0); }
    public static ProductDescription GetDescription3() { return new ProductDescription(3, 0); }
    public static ProductDescription GetDescription4() { return new ProductDescription(4, 0); }
    public static ProductDescription GetDescription5() { return new ProductDescription(5, 0); }
    public static ProductDescription GetDescription6() { return new ProductDescription(6, 0); }
}

/// <summary>
/// The packet limit of a model's transfers.
/// </summary>
public enum PacketLimit
{
    Default,
    Restricted,
}

/// <summary>
/// The vocoder key a model carries.
/// </summary>
public enum VocoderKey
{
    None,
}

/// <summary>
/// The answer of a check: whether it is allowed, and the number of the message that tells why not.
/// </summary>
public class CheckResult
{
    public CheckResult(bool allowed, int message)
    {
        this.Allowed = allowed;
        this.Message = message;
    }

    public bool Allowed { get; private set; }

    public int Message { get; private set; }
}

public static partial class AppConstants
{
    /// <summary>
    /// An option code is two ASCII bytes at the end of a model code.
    /// </summary>
    public const int OptionCodeLength = 2;

    /// <summary>
    /// A region code is two ASCII characters at the end of a regional model code.
    /// </summary>
    public const int RegionCodeLength = 2;
}
