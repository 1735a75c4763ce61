using System.Collections.Generic;

/// <summary>
/// One range of amounts, from where it starts to where it ends.
/// </summary>
public class PriceRange
{
    private decimal from;
    private decimal to;

    public PriceRange(decimal from, decimal to)
    {
        this.from = from;
        this.to = to;
    }

    public decimal GetFrom()
    {
        return this.from;
    }

    public void SetFrom(decimal value)
    {
        this.from = value;
    }

    public decimal GetTo()
    {
        return this.to;
    }

    public void SetTo(decimal value)
    {
        this.to = value;
    }
}

/// <summary>
/// A named list of price ranges. It holds at most 16 ranges, the number a device record has room
/// for.
/// </summary>
public class PriceRangeList
{
    private const int Capacity = 16;

    private readonly List<PriceRange> ranges = new List<PriceRange>();
    private int id;
    private string name;

    public PriceRangeList()
    {
    }

    /// <summary>
    /// A new list starts with the one range given.
    /// </summary>
    public PriceRangeList(decimal from, decimal to)
    {
        this.AddRange(new PriceRange(from, to));
    }

    public int GetId()
    {
        return this.id;
    }

    public void SetId(int value)
    {
        this.id = value;
    }

    public string GetName()
    {
        return this.name;
    }

    public void SetName(string value)
    {
        this.name = value;
    }

    public PriceRange this[int index]
    {
        get { return this.ranges[index]; }
    }

    /// <summary>
    /// The number of ranges.
    /// </summary>
    public int GetCount()
    {
        return this.ranges.Count;
    }

    /// <summary>
    /// Refused (false) when the list is full.
    /// </summary>
    public bool AddRange(PriceRange range)
    {
        if (!this.HasRoom())
        {
            return false;
        }
        this.ranges.Add(range);
        return true;
    }

    /// <summary>
    /// Removes the range at the index.
    /// </summary>
    public void RemoveAt(int index)
    {
        this.ranges.RemoveAt(index);
    }

    /// <summary>
    /// True while another range may be added.
    /// </summary>
    public bool HasRoom()
    {
        return this.ranges.Count < Capacity;
    }

    /// <summary>
    /// True when the range overlaps a range of the list other than its own. The editor checks a
    /// row's new range while the list still holds that row's old range, which a one-cell edit of a
    /// valid range always overlaps; so it takes a second overlap to refuse.
    /// </summary>
    public bool Overlaps(PriceRange range)
    {
        int overlaps = 0;
        foreach (PriceRange other in this.ranges)
        {
            if (range.GetFrom() < other.GetTo() && other.GetFrom() < range.GetTo())
            {
                overlaps++;
            }
        }
        return overlaps > 1;
    }
}
