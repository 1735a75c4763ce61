/*
 * Checks which handler HandlerFactory.Create picks for each model and firmware version, the single
 * default entries that LoadDefaults puts in a new configuration, and how Command.Apply sets
 * out-of-range values back and shares a source command's tables. Every handler is built against
 * one shared product description through the Create helper. Keys flattens a status setting's key
 * assignments into one array, so values before and after Apply can be compared as plain arrays.
 */
using System;
using System.Collections.Generic;
using BFDX.DP015P2.BaseClass.Datas;
using Xunit;

// Model handlers (HandlerFactory.Create), new configurations (LoadDefaults) and Apply / Validate.
public class HandlerTests
{
    /// <summary>
    /// Read once for the class; each handler in these tests uses this same description.
    /// </summary>
    private static readonly ProductDescription Description = DescriptionCatalog.GetDescription1();

    /// <summary>
    /// By default this loads default entries and passes no firmware version, which leaves the hub
    /// on its older branch, as the hub case below shows.
    /// </summary>
    private static HandlerFactory Create(Product product, bool loadDefaults = true, Version version = null)
    {
        return HandlerFactory.Create(product, Description, null, loadDefaults, version);
    }

    private static int[] Keys(StatusSettingsBase status)
    {
        // The order is the top key first, short press before long press, then each side key in
        // list order; it matters because the arrays are compared element by element.
        List<int> keys = new List<int> { status.GetTopKey().GetShortPress(), status.GetTopKey().GetLongPress() };
        foreach (KeyAssignment key in status.GetSideKeys())
        {
            keys.Add(key.GetShortPress());
            keys.Add(key.GetLongPress());
        }
        return keys.ToArray();
    }

    [Fact]
    public void CreateChoosesTheHandlerOfTheModelsBranch()
    {
        // A null product or a null description gives no handler rather than an exception.
        Assert.Null(HandlerFactory.Create(null, Description, null, true, null));
        Assert.Null(HandlerFactory.Create(ProfileRegistry.GetCameraProfile(), null, null, true, null));
        Assert.IsType<StandardChannel>(Create(ProfileRegistry.GetPrimaryProfile()));
        Assert.IsType<LegacyChannel>(Create(ProfileRegistry.GetPrinterProfile()));
        // The camera chooses by firmware 4.0, the hub by 2.0.
        HandlerFactory camera = Create(ProfileRegistry.GetCameraProfile(), true, new Version(4, 0));
        Assert.IsType<DeviceConfigurator.TableHostC>(camera.GetCallOptions());
        Assert.IsType<DeviceConfigurator.WriterC>(camera.GetTransferSettings());
        // Version 3.9 is below the camera's 4.0 threshold, so it gets the base table host and the
        // stream writer.
        HandlerFactory oldCamera = Create(ProfileRegistry.GetCameraProfile(), true, new Version(3, 9));
        Assert.IsType<DeviceConfigurator.TableHostBase>(oldCamera.GetCallOptions());
        Assert.IsType<DeviceConfigurator.StreamWriter>(oldCamera.GetTransferSettings());
        Assert.IsType<DeviceConfigurator.TableSet>(Create(ProfileRegistry.GetHubProfile(), true, new Version(2, 0)).GetCallOptions());
        // With no version given, the hub keeps its handlers from before 2.0.
        HandlerFactory oldHub = Create(ProfileRegistry.GetHubProfile());
        Assert.IsType<DeviceConfigurator.CallOptions>(oldHub.GetCallOptions());
        Assert.IsType<DeviceConfigurator.BaseLimits>(oldHub.GetTransferSettings());
        // Hub children: the mouse by its own test, any other child by its parent.
        Assert.IsType<DeviceConfigurator.SingleByteLimits>(Create(ProfileRegistry.GetMouseProfile()).GetTransferSettings());
        HandlerFactory tuner = Create(ProfileRegistry.GetTunerProfile());
        Assert.IsType<DeviceConfigurator.CatalogBase>(tuner.GetCallOptions());
        Assert.IsType<DeviceConfigurator.ByteLimits>(tuner.GetTransferSettings());
    }

    [Fact]
    public void NewConfigurationHoldsOneDefaultEntryInEachTable()
    {
        // The camera with defaults loaded; each table checked below should hold exactly one entry.
        Command command = Create(ProfileRegistry.GetCameraProfile()).GetCommand();
        Assert.Equal(CallTypes.Group, command.GetCallDefinitions().GetItem(0).GetCallType());
        Assert.Equal(1, command.GetCallDefinitions().GetCount());
        // The single I/O entry holds one value, and that value is zero.
        IoEntry io = command.GetIoEntries().GetItem(0);
        Assert.Equal(1, io.GetCount());
        Assert.Equal(0, io[0]);
        SignalSetting setting = command.GetSignalSettings().GetItem(0);
        // Index 1 gives null rather than throwing, so GetItem answers an empty slot with null.
        Assert.Null(command.GetSignalSettings().GetItem(1));
        // The default setting points at id 0 in each related table, which is the one default entry
        // there.
        Assert.Equal(0, setting.GetIoEntryId());
        Assert.Equal(0, setting.GetCallDefinitionId());
        Assert.Equal(0, setting.GetGroupId());
        // The camera's flags allow three power levels.
        Assert.Equal(3, setting.GetPowerLevel());
        Assert.Equal(1, command.GetGroups().GetCount());
        Assert.Equal(1, command.GetAlarmEntries().GetCount());
        Assert.NotNull(command.GetProfileTable().GetDeviceEntry(0));
        Assert.NotNull(command.GetProfileTable().GetProfile(0));
        Assert.Equal(1, command.GetProfileEntries().GetCount());
        Assert.Equal(1, command.GetThirdList().GetCount());
        // A model without power level flags keeps the setting's own level.
        Assert.Equal(0, Create(ProfileRegistry.GetTunerProfile()).GetCommand().GetSignalSettings().GetItem(0).GetPowerLevel());
        // Without defaults the tables are there, sized by the limits, and empty.
        Command empty = Create(ProfileRegistry.GetCameraProfile(), false).GetCommand();
        // Index 0 also answers null here, which is how empty slots look in a table that has a size
        // but no entries.
        Assert.Equal(0, empty.GetCallDefinitions().GetCount());
        Assert.Null(empty.GetSignalSettings().GetItem(0));
        Assert.Null(empty.GetProfileTable().GetDeviceEntry(0));
        // The limit table takes four entries and refuses the fifth by returning false, not by
        // throwing. Ids follow the order of adding from 0, so the fourth entry has id 3.
        for (int i = 0; i < 4; i++)
        {
            Assert.True(empty.GetLimitEntries().Add(new LimitEntry()));
        }
        Assert.False(empty.GetLimitEntries().Add(new LimitEntry()));
        Assert.Equal(3, empty.GetLimitEntries().GetItem(3).ID);
        // A new configuration comes through its own validation unchanged, on both key layouts.
        foreach (DeviceConfigurator.DeviceLimits limits in new[] { new DeviceConfigurator.DeviceLimits(), new DeviceConfigurator.ExtendedLimits() })
        {
            // The base and extended limit layouts go straight to the DeviceConfigurator
            // constructor, so only the key layout changes while the model stays the camera.
            Command fresh = new DeviceConfigurator(ProfileRegistry.GetCameraProfile(), Description, null, true, null, null, limits).GetCommand();
            int[] keys = Keys(fresh.GetStatusSettings());
            // Apply with a null source validates the command in place and reports success.
            Assert.True(fresh.Apply(null));
            Assert.Equal(keys, Keys(fresh.GetStatusSettings()));
        }
    }

    [Fact]
    public void ValidateSetsWrongValuesBack()
    {
        // The tuner's options take no dispatch calls and no power level above 1.
        Command command = Create(ProfileRegistry.GetTunerProfile()).GetCommand();
        // Every value set below is out of range for the tuner; the asserts after Apply show what
        // each one is set back to.
        command.GetPageSettings().SetRadioId(16776416);
        command.GetStatusSettings().SetLongPressTime(4000);
        SignalSetting setting = command.GetSignalSettings().GetItem(0);
        setting.SetSignalType(SignalTypes.Digital);
        setting.SetGroupId(77);
        setting.SetPrimaryDeviceId(77);
        setting.SetCallDefinitionId(77);
        setting.SetProfileId(77);
        setting.SetScanListId(77);
        // Rx 380 is set back to 400, while Tx 450 passes unchanged.
        setting.SetRxFrequency(380m);
        setting.SetTxFrequency(450m);
        // Level 2 is above the tuner's limit and drops to 0, not to 1.
        setting.SetPowerLevel(2);
        DeviceEntry device = command.GetProfileTable().GetDeviceEntry(0);
        device.SetWeight(1);
        device.SetGroup(4242);
        CallDefinitionList calls = command.GetCallDefinitions();
        // The added dispatch call is removed, leaving one entry, and the first call's id 0 becomes
        // 1.
        calls.Add(calls.Create(CallTypes.Dispatch, false));
        calls.GetItem(0).GetCallId().SetValue(0);

        Assert.True(command.Apply(null));
        // Radio id 16776416 comes back as 1, and the long-press time 4000 comes back as 250.
        Assert.Equal(1, command.GetPageSettings().GetRadioId());
        Assert.Equal(250, command.GetStatusSettings().GetLongPressTime());
        // With a digital setting, Selected is the first scan item a device entry falls back to.
        Assert.Equal(ScanItem.Selected().ID, device.GetGroup());
        // An id that points at nothing falls back by table: some go to a None id, others to the
        // table's maximum value.
        Assert.Equal(GroupEntry.NoneId(), setting.GetGroupId());
        Assert.Equal(DeviceEntry.MaxValue(), setting.GetPrimaryDeviceId());
        Assert.Equal(CallDefinition.NoneId(), setting.GetCallDefinitionId());
        Assert.Equal(Profile.MaxValue(), setting.GetProfileId());
        Assert.Equal(ScanItem.None().ID, setting.GetScanListId());
        // The I/O entry id was never changed and stays 0.
        Assert.Equal(0, setting.GetIoEntryId());
        Assert.Equal(400m, setting.GetRxFrequency());
        Assert.Equal(450m, setting.GetTxFrequency());
        Assert.Equal(0, setting.GetPowerLevel());
        Assert.Equal(1, calls.GetCount());
        Assert.Equal(1, (int)calls.GetItem(0).GetCallId());

        // The hub's side key 3 is a special key: it keeps a special function and loses a side key's.
        Command hub = Create(ProfileRegistry.GetHubProfile()).GetCommand();
        // The assignment is changed through this reference, so the asserts read what Apply did to
        // the same object.
        KeyAssignment special = hub.GetStatusSettings().GetSideKeys()[3];
        special.SetShortPress(10);
        special.SetLongPress(9);
        Assert.True(hub.Apply(null));
        // The short press 10 survives, and the long press 9 is reset to 0.
        Assert.Equal(10, special.GetShortPress());
        Assert.Equal(0, special.GetLongPress());
    }

    [Fact]
    public void ApplySharesTheSourcesTablesAndFailsWhenOneIsMissing()
    {
        HandlerFactory handler = Create(ProfileRegistry.GetCameraProfile());
        Command command = handler.GetCommand();
        // command.Create builds a second command owned by the same handler, with an empty call
        // table.
        Command source = command.Create(Description, null);
        Assert.Same(handler, source.GetFactory());
        Assert.Equal(0, source.GetCallDefinitions().GetCount());
        // After Apply, the command holds the very same profile table object as the source, so a
        // change made through either one reaches both.
        Assert.True(command.Apply(source));
        Assert.Same(source.GetProfileTable(), command.GetProfileTable());

        // Radio id 0 is out of range, and a null group table cannot be shared; Apply then answers
        // false rather than throwing.
        Command broken = command.Create(Description, null);
        broken.GetPageSettings().SetRadioId(0);
        broken.SetGroups(null);
        Assert.False(command.Apply(broken));
        // What was corrected before the failure stays corrected.
        Assert.Equal(1, command.GetPageSettings().GetRadioId());
    }
}
