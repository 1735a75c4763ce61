/*
 * Keeps bus entries in a list that can be searched by id. Each entry holds an id, a mode, a
 * channel and four 32-bit addresses, which are read back by a number from 1 to 4 and set one slot
 * at a time.
 */
using System.Collections.Generic;

public class BusEntryList : List<BusEntry>
{
    public BusEntry FindBus(int id)
    {
        // List.Find returns the first entry with this id, or null when no entry has it, so a later
        // entry with a duplicate id is never found.
        return this.Find(entry => entry.GetId() == id);
    }

    public void AddBus(BusEntry entry)
    {
        this.Add(entry);
    }
}

public class BusEntry
{
    private int id;
    private int mode;
    private int channel;
    /// <summary>
    /// GetAddress(1) reads slot 0 and GetAddress(4) reads slot 3; any other number falls outside
    /// the array and throws.
    /// </summary>
    private uint[] addresses = new uint[4];

    public int GetId() => this.id;

    public void SetId(int value) => this.id = value;

    public int GetMode() => this.mode;

    public void SetMode(int value) => this.mode = value;

    public int GetChannel() => this.channel;

    public void SetChannel(int value) => this.channel = value;

    /// <summary>
    /// Address 1 to 4.
    /// </summary>
    public uint GetAddress(int number) => this.addresses[number - 1];

    public void SetAddress1(uint value) => this.addresses[0] = value;

    public void SetAddress2(uint value) => this.addresses[1] = value;

    public void SetAddress3(uint value) => this.addresses[2] = value;

    public void SetAddress4(uint value) => this.addresses[3] = value;
}
