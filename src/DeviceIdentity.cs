using System;

/// <summary>
/// What a device tells of itself: its model, hardware description, firmware version and, for a
/// model with function options, the option its code carries.
/// </summary>
public class DeviceIdentity
{
    private Product product;
    private ProductDescription description;
    private Version firmwareVersion;
    private FunctionOption functionOption;

    public DeviceIdentity(Product product)
    {
        this.product = product;
    }

    public Product GetProduct() => this.product;

    public ProductDescription GetDescription() => this.description;

    public void SetDescription(ProductDescription value) => this.description = value;

    public Version GetFirmwareVersion() => this.firmwareVersion;

    public void SetFirmwareVersion(Version value) => this.firmwareVersion = value;

    public FunctionOption GetFunctionOption() => this.functionOption;

    public void SetFunctionOption(FunctionOption value) => this.functionOption = value;
}
