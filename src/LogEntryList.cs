/*
 * Keeps log entries in a list, added without checks and looked up by id.
 */
using System.Collections.Generic;

public class LogEntryList : List<LogEntry>
{
    public LogEntry FindLog(int id)
    {
        // Returns the first entry with the id in insertion order, or null if none matches. AddLog
        // does not reject repeated ids.
        return this.Find(entry => entry.GetId() == id);
    }

    public void AddLog(LogEntry entry)
    {
        this.Add(entry);
    }
}

public class LogEntry
{
    private int id;
    private bool enabled;
    private int mode;
    private ulong timestamp;
    private int level;
    private int category;

    public int GetId() => this.id;

    public void SetId(int value) => this.id = value;

    public bool GetEnabled() => this.enabled;

    public void SetEnabled(bool value) => this.enabled = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public ulong GetTimestamp() => this.timestamp;

    public void SetTimestamp(ulong value) => this.timestamp = value;

    public int GetLevel() => this.level;

    public void SetLevel(int value) => this.level = value;

    public void SetCategory(int value) => this.category = value;
}
