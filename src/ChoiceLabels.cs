/*
 * Builds a shared list once, in the static constructor, that pairs integer keys with localized
 * strings looked up by resource id.
 */
using System.Collections.Generic;

public static class ChoiceLabels
{
    /// <summary>
    /// Public and writable, so any caller can replace or change the list after it is built.
    /// </summary>
    public static List<KeyValuePair<int, string>> Labels;

    static ChoiceLabels()
    {
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
        KeyValuePair<int, string> item = new KeyValuePair<int, string>(0, ResourceStrings.Get(2840751));
        list.Add(item);
        KeyValuePair<int, string> pair2 = new KeyValuePair<int, string>(1, ResourceStrings.Get(2840740));
        list.Add(pair2);
        KeyValuePair<int, string> pair3 = new KeyValuePair<int, string>(2, ResourceStrings.Get(2840786));
        list.Add(pair3);
        // Keys run 0, 1, 2, 4 in that order, and no entry has key 3.
        KeyValuePair<int, string> pair4 = new KeyValuePair<int, string>(4, ResourceStrings.Get(2840776));
        list.Add(pair4);
        Labels = list;
    }
}
