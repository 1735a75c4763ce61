// Stand-in for the program's hidden string table. The real class decrypts each string from a
// blob that the sources hide; this one decodes nothing and holds no real text. It answers every
// id with a placeholder made from the id alone: its last six digits, then "00" (model codes are
// six characters of model and two of option). The two ids that CreateUsbDeviceInfo parses as
// GUIDs answer a GUID made from the id.
internal static class ResourceStrings
{
    public static string Get(int id)
    {
        if (id == 2842621 || id == 2841608)
        {
            return string.Format("{0:D8}-0000-0000-0000-000000000000", id);
        }
        return (id % 1000000).ToString("D6") + "00";
    }
}
