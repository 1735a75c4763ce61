/// <summary>
/// The model a configuration is for: the product, its hardware description and function option,
/// the region in effect and the frequency band.
/// </summary>
public partial class ProductContext
{
    private readonly Product product;
    private ProductDescription description;
    private FunctionOption functionOption;
    private readonly Region region;
    private readonly Band band = new Band(400, 470);

    /// <summary>
    /// The region in effect starts as the one the model code ends with.
    /// </summary>
    public ProductContext(Product product)
    {
        this.product = product;
        string code = product.GetModelCode();
        this.region = new Region(code.Substring(code.Length - AppConstants.RegionCodeLength));
    }

    public Product GetProduct() => this.product;

    public void SetDescription(ProductDescription value) => this.description = value;

    public void SetFunctionOption(FunctionOption value) => this.functionOption = value;

    public Region GetRegion() => this.region;

    /// <summary>
    /// No model names a band of its own; every configuration is held to 400 to 470 MHz.
    /// </summary>
    public Band GetBand() => this.band;
}

public class Region
{
    public Region(string code)
    {
        this.Code = code;
    }

    /// <summary>
    /// AppConstants.RegionCodeLength characters, the end of a regional model code.
    /// </summary>
    public string Code { get; private set; }
}

/// <summary>
/// A frequency band in megahertz.
/// </summary>
public class Band
{
    private readonly double min;
    private readonly double max;

    public Band(double min, double max)
    {
        this.min = min;
        this.max = max;
    }

    public double GetMin() => this.min;

    public double GetMax() => this.max;
}
