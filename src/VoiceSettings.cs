/*
 * Holds one voice record's number, language, mode and name behind get and set method pairs, plus a
 * list of integer entries that starts empty and grows only through AddEntry.
 */
using System.Collections.Generic;

public class VoiceSettings
{
    private int id;
    private int language;
    private int mode;
    private string name;
    private List<int> entries = new List<int>();

    public int GetId() => this.id;

    public void SetId(int value) => this.id = value;

    public int GetLanguage() => this.language;

    public void SetLanguage(int value) => this.language = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public string GetName() => this.name;

    public void SetName(string value) => this.name = value;

    /// <summary>
    /// Returns the live list rather than a copy, so a caller that changes it changes this record's
    /// entries.
    /// </summary>
    public List<int> GetEntries() => this.entries;

    public void AddEntry(int entry) => this.entries.Add(entry);
}
