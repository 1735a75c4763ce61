/*
 * Holds a revision, a title, metadata and a segment array, and orders records by title alone
 * through IComparable. The constructor fills in metadata and three segments, so those getters
 * return objects at once, while the title stays null until set.
 */
using System;

public sealed class SortableRecord : IComparable {

    private int revision;

    private string title;

    private Metadata metadata;

    private Segment[] segments;

    /// <summary>
    /// Every record starts with metadata and exactly three segments; only the first gets state 1.
    /// </summary>
    public SortableRecord() {
        this.SetMetadata(new Metadata());
        // The new array holds only nulls, so each slot must be filled before SetState is called on
        // index 0.
        this.SetSegments(new Segment[3]);
        this.GetSegments()[0] = new Segment();
        this.GetSegments()[0].SetState(1);
        this.GetSegments()[1] = new Segment();
        this.GetSegments()[2] = new Segment();
    }

    public int GetRevision() => this.revision;

    public void SetRevision(int value) => this.revision = value;

    public string GetTitle() => this.title;

    public void SetTitle(string value) => this.title = value;

    public Metadata GetMetadata() => this.metadata;

    public void SetMetadata(Metadata value) => this.metadata = value;

    public Segment[] GetSegments() => this.segments;

    public void SetSegments(Segment[] value) => this.segments = value;

    /// <summary>
    /// Anything that is not a SortableRecord, including null, makes this method return 1, so this
    /// record sorts after it. Otherwise the result is string.CompareTo on the titles, which is
    /// culture-sensitive and returns 1 when the other title is null. Revision plays no part in the
    /// order.
    /// </summary>
    public int CompareTo(object obj) {
        SortableRecord other = obj as SortableRecord;
        if (other == null) {
            return 1;
        }
        return this.GetTitle().CompareTo(other.GetTitle());
    }
}
