using System.Collections.Generic;

/// <summary>
/// The price range lists of the configuration, each found by its id.
/// </summary>
public class PriceRangeTable : List<PriceRangeList>
{
    public PriceRangeList FindList(int id)
    {
        return this.Find(list => list.GetId() == id);
    }
}
