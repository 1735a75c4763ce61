using System.Collections.Generic;

/// <summary>
/// An entry that a configuration table numbers and names.
/// </summary>
public interface ITableEntry
{
    int ID { get; set; }

    string Name { get; set; }
}

public class TableEntry : ITableEntry
{
    public int ID { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// The id a reference holds when it names no entry.
    /// </summary>
    public static int NoneId() => 0xFFFF;

    /// <summary>
    /// The lowest id, from 0, that taken does not answer true for.
    /// </summary>
    public static int FreeId(System.Predicate<int> taken)
    {
        int id = 0;
        while (taken(id))
        {
            id++;
        }
        return id;
    }
}

/// <summary>
/// An entry whose members are ids of entries of another table, in order.
/// </summary>
public partial class MemberEntry : TableEntry
{
    private readonly List<int> members = new List<int>();

    public int this[int index]
    {
        get { return this.members[index]; }
        set { this.members[index] = value; }
    }

    public int GetCount() => this.members.Count;

    public void Add(int member) => this.members.Add(member);

    /// <summary>
    /// Removes the first member equal to the given id.
    /// </summary>
    public void Remove(int member) => this.members.Remove(member);

    public bool Contains(int member) => this.members.Contains(member);
}

/// <summary>
/// A table of a configuration: a title, a capacity, and its entries in the order they were added.
/// </summary>
public partial class EntryTable<T> where T : class
{
    private readonly List<T> items = new List<T>();
    private string title;
    private int capacity;

    public EntryTable()
    {
    }

    public EntryTable(string title, int capacity)
    {
        this.title = title;
        this.capacity = capacity;
    }

    protected List<T> Items => this.items;

    public string GetTitle() => this.title;

    public void SetTitle(string value) => this.title = value;

    public void SetCapacity(int value) => this.capacity = value;

    /// <summary>
    /// Answers false, adding nothing, when the table is full.
    /// </summary>
    public bool Add(T item)
    {
        if (!this.HasRoom())
        {
            return false;
        }
        this.Assign(item);
        this.items.Add(item);
        return true;
    }

    /// <summary>
    /// Gives an entry being added its id and name.
    /// </summary>
    protected virtual void Assign(T item)
    {
    }

    /// <summary>
    /// Null past the last entry, so a walk up to the model's count can skip the empty places.
    /// </summary>
    public T GetItem(int index) => index < this.items.Count ? this.items[index] : null;

    public int GetCount() => this.items.Count;

    /// <summary>
    /// A copy, so the table may change while a caller walks it.
    /// </summary>
    public List<T> GetAll() => new List<T>(this.items);

    public bool Remove(T item) => this.items.Remove(item);
}

/// <summary>
/// A table whose entries are found by id. An added entry gets the lowest id no other entry holds
/// and a name made of the table's title and that id plus one.
/// </summary>
public class EntryList<T> : EntryTable<T> where T : class, ITableEntry
{
    public EntryList()
    {
    }

    public EntryList(string title, int capacity)
        : base(title, capacity)
    {
    }

    public int NextId() => TableEntry.FreeId(this.Contains);

    public T FindById(int id) => this.Items.Find(item => item.ID == id);

    public bool Contains(int id) => this.FindById(id) != null;

    protected override void Assign(T item)
    {
        item.ID = this.NextId();
        item.Name = this.GetTitle() + (item.ID + 1);
    }
}
