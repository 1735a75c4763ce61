/// <summary>
/// The mode and output of a sortable record or a pulse entry; output 255 is none.
/// </summary>
public partial class Metadata
{
    private int mode;
    private int output = 255;

    public int GetMode() => this.mode;
    public void SetMode(int value) => this.mode = value;
    public int GetOutput() => this.output;
    public void SetOutput(int value) => this.output = value;
}

/// <summary>
/// One of a SortableRecord's three segments; its state is 0 or 1, and a new record marks only its
/// first segment with 1.
/// </summary>
public partial class Segment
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
