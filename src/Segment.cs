public class Metadata
{
}

/// <summary>
/// One of a SortableRecord's three segments; its state is 0 or 1, and a new record marks only its
/// first segment with 1.
/// </summary>
public class Segment
{
    private int state;

    public int GetState()
    {
        return this.state;
    }

    public void SetState(int value)
    {
        this.state = value;
    }
}
