using System.Collections.Generic;

/// <summary>
/// The device's numbered texts; a text record fills the item of its number.
/// </summary>
public class TextItemList : List<TextItem>
{
    public TextItem FindItem(int id)
    {
        return this.Find(item => item.ID == id);
    }
}

public class TextItem
{
    public int ID { get; set; }

    public string Text { get; set; }
}
