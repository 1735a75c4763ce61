/*
 * Checks that DeviceLicense refuses on every path: the licence and key checks answer false, the
 * device check and connect fail, the port list is null, and the private RSA key getter, reached by
 * reflection, answers null. The partial RecordTypeTests adds Profile's sort order and starting
 * values and FieldBinding's copy rules.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

// Tests of what src/DeviceLicense.cs holds: the licence check, FieldBinding and Profile.
public class LicenseTests
{
    [Fact]
    public void LicenceCheckAlwaysRefuses()
    {
        BFDX.IO.USB.ProUSB usb = new BFDX.IO.USB.ProUSB();
        Assert.False(DeviceLicense.IsLicensed());
        Assert.False(DeviceLicense.VerifyKey(new byte[] { 1, 2, 3 }));
        // A null first argument together with a real port object still gives false rather than an
        // exception.
        Assert.False(DeviceLicense.CheckDevice(null, usb));
        Assert.False(DeviceLicense.ConnectDevice(null, usb));
        Assert.Null(DeviceLicense.GetPorts());
        // GetPuk_RSA is private and static, so it is found by name with non-public flags and
        // invoked with no instance.
        MethodInfo puk = typeof(DeviceLicense).GetMethod("GetPuk_RSA", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Null(puk.Invoke(null, null));
    }
}

public partial class RecordTypeTests
{
    private static Profile NamedProfile(string name)
    {
        Profile profile = new Profile();
        profile.Name = name;
        return profile;
    }

    [Fact]
    public void ProfilesSortByNameAndStartWithDefaults()
    {
        List<Profile> profiles = new List<Profile> { NamedProfile("b"), NamedProfile("c"), NamedProfile("a") };
        profiles.Sort();
        Assert.Equal(new[] { "a", "b", "c" }, profiles.ConvertAll(p => p.Name));
        // A Profile compared with a plain SortableRecord ranks after it and gives 1.
        Assert.Equal(1, profiles[0].CompareTo(new SortableRecord()));

        Profile fresh = new Profile();
        Assert.Equal(SignalSetting.NoneId(), fresh.GetGroup());
        // A new Profile starts with weight 0, level 0, retry limit 15, minimum retries 5 and
        // timeout 10.
        Assert.Equal(new[] { 0, 0, 15, 5, 10 }, new[] { fresh.GetWeight(), fresh.GetLevel(), fresh.GetRetryLimit(), fresh.GetMinRetries(), fresh.GetTimeout() });
    }

    [Fact]
    public void FieldBindingCopiesOnlyFromAFieldBinding()
    {
        // The static field marker only supplies a real FieldInfo for the binding to carry.
        FieldInfo field = typeof(RecordTypeTests).GetField("marker", BindingFlags.NonPublic | BindingFlags.Static);
        object stored = new object();
        FieldBinding source = new FieldBinding();
        source.SetValue(stored);
        source.SetFieldInfo(field);
        source.xz(true);
        FieldBinding target = new FieldBinding();
        // CopyFrom returns the target itself, so calls on it can be chained.
        Assert.Same(target, target.CopyFrom(source));
        Assert.Same(stored, target.GetValue());
        Assert.Same(field, target.GetFieldInfo());
        Assert.True(target.xz());

        FieldBinding clone = (FieldBinding)source.Clone();
        Assert.Same(stored, clone.GetValue());
        Assert.Same(field, clone.GetFieldInfo());

        ValueCell cell = new ValueCell();
        cell.Value(stored);
        // Copying from any other cell type, here a ValueCell, throws ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => new FieldBinding().CopyFrom(cell));
    }

    private static int marker;
}
