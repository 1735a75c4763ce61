namespace BFDX.Windows.Forms
{
    // Stand-in for the maker's numeric spinner: the framework's NumericUpDown with the members
    // OptionsPanel sets, which only hold their values here.
    public class ExNumericUpDown : System.Windows.Forms.NumericUpDown
    {
        public bool Arithmetic { get; set; }
        public string MaximumText { get; set; }
        public string MinimumText { get; set; }
    }
}
