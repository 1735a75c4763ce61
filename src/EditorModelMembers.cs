using System.Collections.Generic;

// Members of the configuration's classes that the signal tree editor and the range editor call.

public partial class EntryTable<T>
{
    /// <summary>
    /// True while another entry fits.
    /// </summary>
    public bool HasRoom()
    {
        return this.GetCount() < this.capacity;
    }
}

/// <summary>
/// The recipes and the price range lists of a configuration. The model's limits give them no
/// size, so every entry is taken; an added entry gets the lowest free id and a name made of the
/// table's title and that id plus one, as in the other tables.
/// </summary>
public abstract partial class Command
{
    private readonly RecipeEntryList recipes = new RecipeEntryList();
    private readonly PriceRangeTable priceRanges = new PriceRangeTable();

    public RecipeEntryList GetRecipes()
    {
        return this.recipes;
    }

    public PriceRangeTable GetPriceRanges()
    {
        return this.priceRanges;
    }

    public bool Add(RecipeEntry recipe)
    {
        int id = TableEntry.FreeId(taken => this.recipes.FindRecipe(taken) != null);
        recipe.SetId(id);
        recipe.SetName(ResourceText.GetText(5634) + (id + 1));
        this.recipes.Add(recipe);
        return true;
    }

    public bool Add(PriceRangeList ranges)
    {
        int id = TableEntry.FreeId(taken => this.priceRanges.FindList(taken) != null);
        ranges.SetId(id);
        ranges.SetName(ResourceText.GetText(5635) + (id + 1));
        this.priceRanges.Add(ranges);
        return true;
    }
}

public partial class ProductContext
{
    public FunctionOption GetFunctionOption()
    {
        return this.functionOption;
    }
}

public partial class SignalSettingList
{
    /// <summary>
    /// The descriptor of the name, or null.
    /// </summary>
    public SignalDescriptor this[string name]
    {
        get { return this.descriptors.Find(descriptor => descriptor.Name == name); }
    }
}

public partial class SignalDescriptor
{
    /// <summary>
    /// A copy with copies of its settings, held by no list.
    /// </summary>
    public object Clone()
    {
        SignalDescriptor copy = new SignalDescriptor();
        copy.ID = this.ID;
        copy.Name = this.Name;
        foreach (SignalSetting setting in this.holder.GetSettings())
        {
            copy.holder.GetSettings().Add((SignalSetting)setting.Clone());
        }
        return copy;
    }
}

public partial class SignalHolder
{
    /// <summary>
    /// The setting of the name, or null.
    /// </summary>
    public SignalSetting FindSetting(string name)
    {
        return this.settings.Find(setting => setting.Name == name);
    }
}

public partial class SignalSetting
{
    private string firstText;
    private string secondText;

    public void SetFirstText(string value)
    {
        this.firstText = value;
    }

    public void SetSecondText(string value)
    {
        this.secondText = value;
    }

    public object Clone()
    {
        return this.MemberwiseClone();
    }
}
