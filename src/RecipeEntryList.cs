/*
 * A list of recipe entries, each holding an id, a name and a code, where one entry is looked up by
 * its id.
 */
using System.Collections.Generic;

public class RecipeEntryList : List<RecipeEntry>
{
    public RecipeEntry FindRecipe(int id)
    {
        // Find returns the first entry in list order whose id matches, or null when none does.
        return this.Find(entry => entry.GetId() == id);
    }
}

public class RecipeEntry
{
    private int id;
    private string name;
    private string code;

    public int GetId() => this.id;

    public void SetId(int value) => this.id = value;

    public string GetName() => this.name;

    public void SetName(string value) => this.name = value;

    public string GetCode() => this.code;

    public void SetCode(string value) => this.code = value;
}
