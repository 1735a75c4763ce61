/// <summary>
/// The key settings record: the key mode, the key repeat and the numbered key options 1 to 42.
/// </summary>
public class KeyFlags
{
    /// <summary>
    /// Takes any int without a range check and starts at 0 until SetKeyMode is called.
    /// </summary>
    private int keyMode;
    private int keyRepeat;
    /// <summary>
    /// Has 43 slots, so option numbers 1 to 42 index the array directly. Slot 0 has no setter and
    /// stays false.
    /// </summary>
    private readonly bool[] options = new bool[43];

    public int GetKeyMode() => this.keyMode;

    public void SetKeyMode(int value) => this.keyMode = value;

    public int GetKeyRepeat() => this.keyRepeat;

    public void SetKeyRepeat(int value) => this.keyRepeat = value;

    /// <summary>
    /// Reads what the matching numbered setter stored. For example, after SetOption7(true),
    /// GetOption(7) is true while GetOption(8) stays false. GetOption(0) returns false, and numbers
    /// outside 0 to 42 throw IndexOutOfRangeException.
    /// </summary>
    public bool GetOption(int number) => this.options[number];

    /// <summary>
    /// Each setter writes only its own slot, so the setters may be called in any order and any
    /// number of times.
    /// </summary>
    public void SetOption1(bool value) => this.options[1] = value;
    public void SetOption2(bool value) => this.options[2] = value;
    public void SetOption3(bool value) => this.options[3] = value;
    public void SetOption4(bool value) => this.options[4] = value;
    public void SetOption5(bool value) => this.options[5] = value;
    public void SetOption6(bool value) => this.options[6] = value;
    public void SetOption7(bool value) => this.options[7] = value;
    public void SetOption8(bool value) => this.options[8] = value;
    public void SetOption9(bool value) => this.options[9] = value;
    public void SetOption10(bool value) => this.options[10] = value;
    public void SetOption11(bool value) => this.options[11] = value;
    public void SetOption12(bool value) => this.options[12] = value;
    public void SetOption13(bool value) => this.options[13] = value;
    public void SetOption14(bool value) => this.options[14] = value;
    public void SetOption15(bool value) => this.options[15] = value;
    public void SetOption16(bool value) => this.options[16] = value;
    public void SetOption17(bool value) => this.options[17] = value;
    public void SetOption18(bool value) => this.options[18] = value;
    public void SetOption19(bool value) => this.options[19] = value;
    public void SetOption20(bool value) => this.options[20] = value;
    public void SetOption21(bool value) => this.options[21] = value;
    public void SetOption22(bool value) => this.options[22] = value;
    public void SetOption23(bool value) => this.options[23] = value;
    public void SetOption24(bool value) => this.options[24] = value;
    public void SetOption25(bool value) => this.options[25] = value;
    public void SetOption26(bool value) => this.options[26] = value;
    public void SetOption27(bool value) => this.options[27] = value;
    public void SetOption28(bool value) => this.options[28] = value;
    public void SetOption29(bool value) => this.options[29] = value;
    public void SetOption30(bool value) => this.options[30] = value;
    public void SetOption31(bool value) => this.options[31] = value;
    public void SetOption32(bool value) => this.options[32] = value;
    public void SetOption33(bool value) => this.options[33] = value;
    public void SetOption34(bool value) => this.options[34] = value;
    public void SetOption35(bool value) => this.options[35] = value;
    public void SetOption36(bool value) => this.options[36] = value;
    public void SetOption37(bool value) => this.options[37] = value;
    public void SetOption38(bool value) => this.options[38] = value;
    public void SetOption39(bool value) => this.options[39] = value;
    public void SetOption40(bool value) => this.options[40] = value;
    public void SetOption41(bool value) => this.options[41] = value;
    public void SetOption42(bool value) => this.options[42] = value;
}
