/// <summary>
/// The program's debug trace.
/// </summary>
internal static class DebugLog
{
    public static void Write(string message)
    {
        System.Diagnostics.Debug.WriteLine(message);
    }
}
