/// <summary>
/// A recipe of the configuration: an id, a name and a code of 20 ASCII characters.
/// </summary>
public class RecipeEntry
{
    private int id;
    private string name;
    private string code;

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

    public void SetCode(string value)
    {
        this.code = value;
    }
}
