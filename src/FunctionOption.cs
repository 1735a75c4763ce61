using System.Text;

/// <summary>
/// A function option of a model. Its code is two ASCII bytes: the first is '0' plus 1 for roam
/// and 2 for broadcast, the second '0' plus 1 for GPS, 2 for record, 4 for upend and 8 for work
/// alone. The flags are read from those bytes, so the code and the flags always agree.
/// </summary>
public class FunctionOption
{
    public FunctionOption(string name, string description, byte[] code, bool customizeEnable)
    {
        this.Name = name;
        this.Description = description;
        this.Code = Encoding.ASCII.GetString(code, 0, AppConstants.OptionCodeLength);
        int first = code[0] - 48;
        int second = code[1] - 48;
        this.RoamFunction = (first & 1) == 1;
        this.BTFunction = (first & 2) == 2;
        this.GPSFunction = (second & 1) == 1;
        this.RecordFunction = (second & 2) == 2;
        this.UpendFunction = (second & 4) == 4;
        this.WorkAloneFunction = (second & 8) == 8;
        this.CustomizeEnable = customizeEnable;
    }

    public string Code { get; private set; }
    public string Name { get; private set; }
    public string Description { get; private set; }
    public bool GPSFunction { get; private set; }
    public bool RecordFunction { get; private set; }
    public bool BTFunction { get; private set; }
    public bool UpendFunction { get; private set; }
    public bool WorkAloneFunction { get; private set; }
    public bool RoamFunction { get; private set; }
    public bool CustomizeEnable { get; private set; }
}

/// <summary>
/// The custom option, built from the two ASCII bytes of a code that no listed option has.
/// </summary>
public class CustomFunctionOption : FunctionOption
{
    public CustomFunctionOption(byte[] code)
        : base(OptionLists.CustomOption.Name, OptionLists.CustomOption.Description, code, true)
    {
    }
}

/// <summary>
/// The function options of the models, and the lists the model selection swaps in for the
/// terminal (TerminalOptions, TerminalRoamOptions with roam built in) and the recorder
/// (RecorderOptions, RecorderRoamOptions with roam built in) configurations. Option08 is the
/// custom option (CustomOption).
/// </summary>
public static class OptionLists
{
    public static readonly FunctionOption Option01 = Create(1, ResourceText.GetText(4613), "00");
    public static readonly FunctionOption Option02 = Create(2, ResourceText.GetText(4614), "01");
    public static readonly FunctionOption Option03 = Create(3, ResourceText.GetText(4615), "02");
    public static readonly FunctionOption Option04 = Create(4, ResourceText.GetText(4619), "03");
    public static readonly FunctionOption Option05 = Create(5, ResourceStrings.Get(2841667), "08");
    public static readonly FunctionOption Option06 = Create(6, ResourceText.GetText(1328), "10");
    public static readonly FunctionOption Option07 = Create(7, ResourceText.GetText(4623), "20");
    public static readonly FunctionOption Option08 = new FunctionOption("Option08", ResourceText.GetText(4618), Encoding.ASCII.GetBytes("3?"), true);
    public static readonly FunctionOption Option09 = Create(9, ResourceText.GetText(4618), "30");
    public static readonly FunctionOption Option10 = Create(10, null, "0?");
    public static readonly FunctionOption Option11 = Create(11, null, "05");
    public static readonly FunctionOption Option12 = Create(12, null, "06");
    public static readonly FunctionOption Option13 = Create(13, null, "09");
    public static readonly FunctionOption Option14 = Create(14, null, "0:");
    public static readonly FunctionOption Option15 = Create(15, null, "12");
    public static readonly FunctionOption Option16 = Create(16, null, "13");
    public static readonly FunctionOption Option17 = Create(17, null, "14");

    public static readonly FunctionOption CustomOption = Option08;
    public static readonly FunctionOption[] TerminalOptions = { Option01, Option02, Option03, Option04 };
    public static readonly FunctionOption[] TerminalRoamOptions = { Option06, Option15, Option16, Option17 };
    public static readonly FunctionOption[] RecorderOptions = { Option01, Option02, Option07 };
    public static readonly FunctionOption[] RecorderRoamOptions = { Option06, Option09 };

    /// <summary>
    /// An option without a text of its own shows its name.
    /// </summary>
    private static FunctionOption Create(int number, string description, string code)
    {
        string name = "Option" + number.ToString("D2");
        return new FunctionOption(name, description ?? name, Encoding.ASCII.GetBytes(code), false);
    }
}
