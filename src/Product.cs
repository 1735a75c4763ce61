using System.Collections.Generic;

/// <summary>
/// One model of the registry. The model code is six characters of model and two of option.
/// </summary>
public class Product
{
    private BFDX.IO.USB.DeviceInfo deviceInfo;
    private string modelCode;
    private string version;
    private ProductDescription[] descriptions;
    private bool hasFunctionOptions;
    private FunctionOption[] functionOptions;
    private bool selectableOptions;
    private bool active;
    private bool roamBuiltIn;
    private bool regional;

    public Product(BFDX.IO.USB.DeviceInfo deviceInfo, string name, string modelCode, string version, ProductDescription[] descriptions, bool hasFunctionOptions, FunctionOption[] functionOptions, string iconPath, PacketLimit packetLimit, bool recordOrBT, bool selectableOptions, Product parent, bool active, bool roamBuiltIn, bool updateFirmwareVersion, bool regional)
    {
        this.deviceInfo = deviceInfo;
        this.ProductName = name;
        this.modelCode = modelCode;
        this.version = version;
        this.descriptions = descriptions;
        this.hasFunctionOptions = hasFunctionOptions;
        this.functionOptions = functionOptions;
        this.selectableOptions = selectableOptions;
        this.RecordOrBT = recordOrBT;
        this.Parent = parent;
        this.active = active;
        this.roamBuiltIn = roamBuiltIn;
        this.UpdateFrimwareVersion = updateFirmwareVersion;
        this.regional = regional;
    }

    public string ProductName { get; private set; }

    public string ProductNameDisp
    {
        get { return this.ProductName; }
    }

    /// <summary>
    /// True for a model that offers the terminal and recorder configurations.
    /// </summary>
    public bool RecordOrBT { get; private set; }

    /// <summary>
    /// Set by the model selection when the terminal configuration is chosen.
    /// </summary>
    public bool IsSelRecord { get; set; }

    /// <summary>
    /// The boot-code selection profile this model belongs to, or null.
    /// </summary>
    public Product Parent { get; private set; }

    public bool UpdateFrimwareVersion { get; private set; }

    public VocoderKey VocoderKeyType { get; private set; }

    public string GetModelCode()
    {
        return this.modelCode;
    }

    public bool IsActive()
    {
        return this.active;
    }

    public bool IsRegional()
    {
        return this.regional;
    }

    /// <summary>
    /// A model with function options carries its option in the last two characters of its code.
    /// </summary>
    public bool HasFunctionOptions()
    {
        return this.hasFunctionOptions;
    }

    /// <summary>
    /// True when the user picks the options; otherwise the option is fixed by the model code.
    /// </summary>
    public bool HasSelectableOptions()
    {
        return this.selectableOptions;
    }

    /// <summary>
    /// True when roaming is built in, so the roam option is not offered.
    /// </summary>
    public bool IsRoamBuiltIn()
    {
        return this.roamBuiltIn;
    }

    /// <summary>
    /// True when one of the model's fixed options carries broadcast. The custom option is not
    /// counted, since its code sets every flag.
    /// </summary>
    public bool HasBroadcastOption()
    {
        foreach (FunctionOption option in this.functionOptions)
        {
            if (option.BTFunction && !option.CustomizeEnable)
            {
                return true;
            }
        }
        return false;
    }

    public ProductDescription[] GetDescriptions()
    {
        return this.descriptions;
    }

    public FunctionOption[] GetFunctionOptions()
    {
        return this.functionOptions;
    }
}

/// <summary>
/// Orders models by name.
/// </summary>
public class ProductComparer : IComparer<Product>
{
    public int Compare(Product x, Product y)
    {
        return string.CompareOrdinal(x.ProductName, y.ProductName);
    }
}
