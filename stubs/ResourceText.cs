// Stand-in for the program's table of interface texts by number, which the sources do not hold.
// It answers each number with a placeholder made from the number alone.
internal static class ResourceText
{
    public static string GetText(int number)
    {
        return "#" + number;
    }
}
