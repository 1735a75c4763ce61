namespace BFDX.DP015P2.Properties
{
    /// <summary>
    /// The program's settings.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        /// <summary>
        /// The interface language the user chose.
        /// </summary>
        public string Language { get; set; }
    }
}
