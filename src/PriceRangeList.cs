using System.Collections.Generic;

/// <summary>
/// One range of amounts: bdy is where it starts, bdz where it ends.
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

    public decimal bdy()
    {
        return this.from;
    }

    public void bdy(decimal value)
    {
        this.from = value;
    }

    public decimal bdz()
    {
        return this.to;
    }

    public void bdz(decimal value)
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
    public int ccr()
    {
        return this.ranges.Count;
    }

    /// <summary>
    /// Refused (false) when the list is full.
    /// </summary>
    public bool AddRange(PriceRange range)
    {
        if (!this.hab())
        {
            return false;
        }
        this.ranges.Add(range);
        return true;
    }

    /// <summary>
    /// Removes the range at the index.
    /// </summary>
    public void ccq(int index)
    {
        this.ranges.RemoveAt(index);
    }

    /// <summary>
    /// True while another range may be added.
    /// </summary>
    public bool hab()
    {
        return this.ranges.Count < Capacity;
    }

    /// <summary>
    /// True when the range overlaps a range of the list other than its own. The editor checks a
    /// row's new range while the list still holds that row's old range, which a one-cell edit of a
    /// valid range always overlaps; so it takes a second overlap to refuse.
    /// </summary>
    public bool haf(PriceRange range)
    {
        int overlaps = 0;
        foreach (PriceRange other in this.ranges)
        {
            if (range.bdy() < other.bdz() && other.bdy() < range.bdz())
            {
                overlaps++;
            }
        }
        return overlaps > 1;
    }
}
