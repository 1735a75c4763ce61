/*
 * Checks three record types from outside: SortableRecord orders by title through CompareTo and
 * starts with three segments, only the first with state 1; SelectionState starts with -1 for the
 * index and the slot count; ValueCell copies value and flag through CopyFrom, and its Clone gives
 * a new cell that shares the stored object.
 */
using System;
using System.Collections.Generic;
using Xunit;

public partial class RecordTypeTests
{
    private static SortableRecord Record(string title)
    {
        SortableRecord record = new SortableRecord();
        record.SetTitle(title);
        return record;
    }

    [Fact]
    public void SortableRecordsSortByTitleAndStartWithFirstSegmentMarked()
    {
        List<SortableRecord> records = new List<SortableRecord> { Record("c"), Record("a"), Record("b") };
        // List.Sort with no comparer uses the records' CompareTo, so titles decide the order.
        records.Sort();
        Assert.Equal(new[] { "a", "b", "c" }, records.ConvertAll(r => r.GetTitle()));
        // A non-record, null included, sorts before a record; a record without a title cannot compare.
        Assert.Equal(1, records[0].CompareTo(null));
        Assert.Equal(1, records[0].CompareTo("a"));
        Assert.Throws<NullReferenceException>(() => new SortableRecord().CompareTo(records[0]));

        SortableRecord fresh = new SortableRecord();
        Assert.NotNull(fresh.GetMetadata());
        // The fresh record holds three segments, and only the first has state 1.
        Assert.Equal(new[] { 1, 0, 0 }, Array.ConvertAll(fresh.GetSegments(), s => s.GetState()));
    }

    [Fact]
    public void SelectionStateStartsUnsetWithTheDefaultKind()
    {
        SelectionState state = new SelectionState();
        // -1 marks both values as not yet set.
        Assert.Equal(-1, state.GetSelectedIndex());
        Assert.Equal(-1, state.GetSlotCount());
        Assert.Equal(default(StateKind), state.GetStateKind());
    }

    [Fact]
    public void ValueCellCopiesStateAndValueAndClonesSharingTheObject()
    {
        object stored = new object();
        ValueCell source = new ValueCell();
        source.Value(stored);
        // Sets the value and the xz flag on the source, so the checks below can see both carried
        // across.
        source.xz(true);
        ValueCell target = new ValueCell();
        // CopyFrom returns the target itself, which lets calls chain.
        Assert.Same(target, target.CopyFrom(source));
        Assert.True(target.xz());
        Assert.Same(stored, target.RawValue);
        FieldBinding binding = new FieldBinding();
        binding.SetValue(stored);
        // CopyFrom also accepts a FieldBinding and takes its value.
        Assert.Same(stored, new ValueCell().CopyFrom(binding).RawValue);

        ValueCell clone = (ValueCell)source.Clone();
        Assert.NotSame(source, clone);
        // The clone is a new cell but holds the same object, not a copy of it.
        Assert.Same(stored, clone.Value());
        Assert.True(clone.xz());
        Assert.Equal(ValueKind.Object, clone.Kind());
    }
}
