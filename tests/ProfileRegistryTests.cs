/*
 * Checks ProfileRegistry's lookups by eight-character model code, its active list sorted by name,
 * its pairing rules and their message numbers, and how the last two characters of a code resolve
 * to an option, a description and flag bits.
 */
using Xunit;

public class ProfileRegistryTests
{
    [Fact]
    public void FindsRegisteredModelsByCode()
    {
        Product hub = ProfileRegistry.GetHubProfile();
        string code = hub.GetModelCode();
        Assert.Same(hub, ProfileRegistry.FindProfileByCode(code));
        // A model with variant codes is found with any option suffix.
        Assert.Same(hub, ProfileRegistry.FindProfileByCode(code.Substring(0, 6) + "13"));
        Assert.True(ProfileRegistry.HasProfile(code));
        // An unregistered six-character prefix finds nothing, even with an option suffix.
        Assert.Null(ProfileRegistry.FindProfileByCode("99999913"));
        Assert.False(ProfileRegistry.HasProfile("99999913"));
    }

    [Fact]
    public void SortedListsAreOrderedByName()
    {
        Product[] active = ProfileRegistry.GetSortedActiveProfiles();
        Assert.NotEmpty(active);
        for (int i = 1; i < active.Length; i++)
        {
            // The comparison is ordinal, so names are ordered by character code rather than by
            // culture.
            Assert.True(string.CompareOrdinal(active[i - 1].ProductName, active[i].ProductName) <= 0);
        }
        Assert.All(active, p => Assert.True(p.IsActive()));
    }

    [Fact]
    public void PairingFollowsGroupsAndRefusesOthers()
    {
        // Printer and controller share a group and may pair; printer and modem do not, and that
        // refusal carries message 5668.
        CheckResult same = ProfileRegistry.CanPairProfiles(ProfileRegistry.GetPrinterProfile(), ProfileRegistry.GetControllerProfile(), false, false);
        Assert.True(same.Allowed);
        CheckResult across = ProfileRegistry.CanPairProfiles(ProfileRegistry.GetPrinterProfile(), ProfileRegistry.GetModemProfile(), false, false);
        Assert.False(across.Allowed);
        Assert.Equal(5668, across.Message);
        Product hub = ProfileRegistry.GetHubProfile();
        // Pairing the hub with itself is refused when the first flag is set, with message 5697.
        CheckResult hubFlags = ProfileRegistry.CanPairProfiles(hub, hub, true, false);
        Assert.False(hubFlags.Allowed);
        Assert.Equal(5697, hubFlags.Message);
        // The hub pairs with the camera only when the fourth argument is true.
        Assert.True(ProfileRegistry.CanPairProfiles(hub, ProfileRegistry.GetCameraProfile(), false, true).Allowed);
        Assert.False(ProfileRegistry.CanPairProfiles(hub, ProfileRegistry.GetCameraProfile(), false, false).Allowed);
    }

    [Fact]
    public void ResolveVariantGivesListedOrCustomOption()
    {
        Assert.Same(OptionLists.Option02, ProfileRegistry.ResolveVariant("12345601"));
        // Suffix 15 gives a built custom option rather than a listed one: roam, GPS and upend are
        // on, while record, BT and work-alone are off.
        FunctionOption custom = ProfileRegistry.ResolveVariant("12345615");
        Assert.IsType<CustomFunctionOption>(custom);
        Assert.Equal("15", custom.Code);
        Assert.True(custom.RoamFunction && custom.GPSFunction && custom.UpendFunction);
        Assert.False(custom.RecordFunction || custom.BTFunction || custom.WorkAloneFunction);
        Assert.Equal(OptionLists.CustomOption.Name, custom.Name);
        // A listed option is described by its interface text, and a custom one by an entry from
        // the string table.
        Assert.Equal(ResourceText.GetText(4614), ProfileRegistry.DescribeVariant("12345601"));
        Assert.Equal(ResourceStrings.Get(2841667), ProfileRegistry.DescribeVariant("12345615"));
    }

    [Fact]
    public void FlagBitsReadTheOptionDigits()
    {
        // For 12345615, bits 0 and 2 are set and bit 1 is not; HasFlagBit3 also accepts a code
        // whose last character is ':' rather than a digit.
        Assert.True(ProfileRegistry.HasFlagBit0("12345615"));
        Assert.False(ProfileRegistry.HasFlagBit1("12345615"));
        Assert.True(ProfileRegistry.HasFlagBit2("12345615"));
        Assert.True(ProfileRegistry.HasFlagBit3("1234569:"));
        Assert.True(ProfileRegistry.HasSecondaryFlagBit0("12345615"));
        Assert.True(ProfileRegistry.HasSecondaryFlagBit1("12345625"));
    }
}
