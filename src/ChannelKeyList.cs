using System.Collections.Generic;

/// <summary>
/// The channel keys; every key of the list is GetKeyLength() ASCII characters long.
/// </summary>
public class ChannelKeyList : List<ChannelKey>
{
    private int keyLength;

    public ChannelKeyList(int keyLength)
    {
        this.keyLength = keyLength;
    }

    public int GetKeyLength() => this.keyLength;

    public ChannelKey FindKey(int id)
    {
        return this.Find(key => key.ID == id);
    }
}

public class ChannelKey
{
    public ChannelKey(int keyLength)
    {
        this.KeyLength = keyLength;
    }

    public int KeyLength { get; private set; }

    public int OrderID { get; set; }

    public int ID { get; set; }

    public string Key { get; set; }

    public string Name { get; set; }
}
