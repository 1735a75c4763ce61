/*
 * Tests build records byte by byte and pass them to RecordReader's TryReadDeviceInfo and
 * Dispatch*Command methods, then check the objects those calls fill. Put writes little-endian
 * integers and Text writes ASCII at fixed offsets. Identity builds a device-identity record, and
 * NewConfiguration supplies the sub-objects that several dispatchers fill. Each dispatcher takes a
 * version number first; the tests expect true for versions with a reader and false for versions
 * without one, or when reading stops early. Several tests patch one array between calls, so each
 * later call's outcome depends on the earlier writes.
 */
using System;
using System.Reflection;
using System.Text;
using BFDX.DP015P2.BaseClass.Datas;
using Xunit;

// A device's identity (RecordReader.TryReadDeviceInfo) and its configuration records (the
// dispatchers and readers), on records built byte by byte.
public class RecordReaderTests
{
    /// <summary>
    /// Little-endian, as ByteReader reads.
    /// </summary>
    private static void Put(byte[] data, int offset, long value, int length)
    {
        // Writes exactly length bytes, and any higher bits of value are dropped; e.g. Put(data,
        // 32, 0x123456, 4) stores 56 34 12 00 at offsets 32 to 35.
        for (int i = 0; i < length; i++)
        {
            // Shifting by 8*i brings byte i into the low eight bits, and the byte cast keeps only
            // those bits.
            data[offset + i] = (byte)(value >> (8 * i));
        }
    }

    private static void Text(byte[] data, int offset, string text)
    {
        // Writes no terminator or padding, so fields rely on the array starting as zeros; text
        // running past the end of data throws.
        Encoding.ASCII.GetBytes(text).CopyTo(data, offset);
    }

    /// <summary>
    /// The device clock that a settings record sets, read from the page's own fields.
    /// </summary>
    private static DateTime Clock(PageSettingsBase page)
    {
        // Reads private instance fields by name, so a renamed field makes GetField return null and
        // this throws; the unboxing cast needs each field to be declared short.
        Func<string, short> part = name => (short)typeof(PageSettingsBase).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        // The DateTime constructor throws if any part is out of range, e.g. a month of 0.
        return new DateTime(part("year"), part("month"), part("day"), part("hour"), part("minute"), part("second"));
    }

    private static Command NewConfiguration()
    {
        // Tests use the status settings, profile table, call definitions, I/O entries, signal
        // settings, groups and limit entries of this command as targets for the dispatchers.
        return HandlerFactory.Create(ProfileRegistry.GetPrimaryProfile(), DescriptionCatalog.GetDescription1(), null, false, null).GetCommand();
    }

    /// <summary>
    /// Hardware id 0x0102, revision 0x0304, firmware bytes 5, 6, 7, 8.
    /// </summary>
    private static byte[] Identity(string code, int length = 16)
    {
        // Bytes 0 to 7 hold the ASCII code, so callers pass an eight-character code.
        byte[] data = new byte[length];
        Text(data, 0, code);
        // Pairs are little-endian: 2,1 gives 0x0102 at offsets 8 and 9, and 4,3 gives 0x0304 at 10
        // and 11.
        byte[] rest = { 2, 1, 4, 3, 5, 6, 7, 8 };
        // Copies length - 8 bytes, so a length of 14 drops firmware bytes 7 and 8; a length over
        // 16 or under 8 makes Array.Copy throw.
        Array.Copy(rest, 0, data, 8, length - 8);
        return data;
    }

    [Fact]
    public void ReadsTheIdentityOfARegisteredModel()
    {
        // The root model has neither a vocoder key nor the firmware-update flag.
        Product model = ProfileRegistry.GetRootProfile();
        // The first six characters identify the model, and the two digits appended below choose
        // the function option: "01" reads as Option02 and "20" as Option07.
        string code = model.GetModelCode().Substring(0, 6);
        DeviceIdentity info;
        Assert.True(RecordReader.TryReadDeviceInfo(Identity(code + "01"), out info));
        Assert.Same(model, info.GetProduct());
        Assert.Equal(0x0102, info.GetDescription().HardwareId);
        Assert.Equal(0x0304, info.GetDescription().Revision);
        // Without the firmware-update flag only the first three firmware bytes form the version;
        // the updatable model at 77 gets all four.
        Assert.Equal(new Version(5, 6, 7), info.GetFirmwareVersion());
        Assert.Same(OptionLists.Option02, info.GetFunctionOption());
        // IsSelRecord lives on the registry's Product, so the identity read changes state on a
        // shared object; the check at 71 depends on this order.
        Assert.True(model.IsSelRecord);
        // An option with broadcast clears the model's terminal choice.
        Assert.True(RecordReader.TryReadDeviceInfo(Identity(code + "20"), out info));
        Assert.Same(OptionLists.Option07, info.GetFunctionOption());
        Assert.False(model.IsSelRecord);

        Product updatable = ProfileRegistry.GetSecondaryProfile();
        Assert.True(updatable.UpdateFrimwareVersion);
        Assert.True(RecordReader.TryReadDeviceInfo(Identity(updatable.GetModelCode()), out info));
        Assert.Same(updatable, info.GetProduct());
        Assert.Equal(new Version(5, 6, 7, 8), info.GetFirmwareVersion());
    }

    [Fact]
    public void RefusesAnUnknownCodeAndAShortRecord()
    {
        DeviceIdentity info;
        // An unknown code and a record too short for the firmware bytes are both refused, and info
        // is set to null each time.
        Assert.False(RecordReader.TryReadDeviceInfo(Identity("99999900"), out info));
        Assert.Null(info);
        Assert.False(RecordReader.TryReadDeviceInfo(Identity(ProfileRegistry.GetRootProfile().GetModelCode(), 14), out info));
        Assert.Null(info);
        Assert.False(RecordReader.TryReadDeviceInfo(new byte[5], out info));
        Assert.Null(info);
    }

    [Fact]
    public void SettingsRecordsFillThePageSettings()
    {
        PageSettingsBase page = new PageSettingsBase();
        // 97 bytes covers the furthest field read here, the two-byte value that version 4 reads at
        // 95.
        byte[] data = new byte[97];
        Put(data, 32, 0x123456, 4);
        data[41] = 6;
        data[53] = 5;
        data[56] = 0x1D;
        // Key tone (bit 1); language lock (bit 8) and scan mode 5 (bits 11 to 13).
        data[57] = 0x02;
        // Bytes 57 and 58 form one little-endian word; 0x29 sets bit 8 and gives (0x29 >> 3) & 7 =
        // 5 for bits 11 to 13.
        data[58] = 0x29;
        data[59] = 12;
        Text(data, 60, "HELLO!");
        // Raw bytes are smaller than several of the values asserted below, so the reader scales
        // them.
        Assert.True(RecordReader.DispatchSettingsCommand(0, data, page));
        Assert.Equal(0x123456, page.GetRadioId());
        Assert.Equal(3000, page.GetBacklightTime());
        Assert.Equal(1200, page.GetSaveDelay());
        // Version 0 takes the whole byte 56 as the VOX level.
        Assert.Equal(0x1D, page.GetVoxLevel());
        Assert.Equal(1, page.GetKeyTone());
        Assert.True(page.GetLanguageLock());
        Assert.Equal(5, page.GetScanMode());
        Assert.Equal(60, page.GetGroupCallHangTime());

        // Version 4: byte 56 holds the VOX level in 3 bits and two flags; GPS sync is bit 15.
        data[58] = 0x80;
        // 248 read as a signed byte is -8.
        data[67] = 248;
        Text(data, 87, "LINE3!");
        Put(data, 95, 500, 2);
        // Version 4 reads fields that version 0 did not, which is why the array reaches 97 bytes.
        Assert.True(RecordReader.DispatchSettingsCommand(4, data, page));
        Assert.Equal(5, page.GetVoxLevel());
        Assert.True(page.GetDisableAllLeds());
        Assert.True(page.GetGpsSync());
        Assert.Equal(-8, page.GetTimeZoneHours());
        Assert.Equal("LINE3!", page.GetBootLine3());
        Assert.Equal(500, page.GetTxInterval());
        // A six-byte text of zeros is no text. A zone of +9:30 puts the clock 9:30 ahead of UTC.
        Array.Clear(data, 87, 6);
        // Hours at 67 and minutes at 68: 9 * 60 + 30 = 570 minutes.
        data[67] = 9;
        data[68] = 30;
        // Taken before the call so the five-second window below covers the time the dispatch
        // takes.
        DateTime expected = DateTime.UtcNow.AddMinutes(570);
        Assert.True(RecordReader.DispatchSettingsCommand(2, data, page));
        Assert.Null(page.GetBootLine3());
        Assert.InRange(Clock(page), expected.AddSeconds(-5), expected.AddSeconds(5));
        // Versions 1 and 3 have no reader.
        Assert.False(RecordReader.DispatchSettingsCommand(1, data, page));
        Assert.False(RecordReader.DispatchSettingsCommand(3, data, page));
    }

    [Fact]
    public void CallTableRecordsFillTheKeysAndOneTouchCalls()
    {
        // Each of the six version 3 entries is laid out as mode at 0, target id at 1 and 2 of the
        // pair starting at 2, and call type at 4; a zero mode byte reads as Digital.
        StatusSettingsBase keys = NewConfiguration().GetStatusSettings();
        // Version 3: six entries of 6 bytes, then the hang time, the top key and four side keys.
        byte[] data = new byte[47];
        Put(data, 2, 0x0102, 2);
        data[4] = (byte)OneTouchCallTypes.ShortMessage;
        data[30] = (byte)CallModes.Analog;
        Put(data, 32, 4, 2);
        data[36] = 4;
        // With two bytes per key, the top key spans 37 and 38, so side key 3 starts at 37 + 2 + 2
        // * 3 = 45 and the 47-byte array ends just after it.
        data[37] = 10;
        data[38] = 11;
        data[45] = 23;
        Assert.True(RecordReader.DispatchCallCommand(3, data, keys));
        OneTouchCall first = keys.GetOneTouchCalls()[0];
        Assert.Equal(CallModes.Digital, first.GetMode());
        Assert.Equal(0x0102, first.GetTargetId());
        Assert.Equal(OneTouchCallTypes.ShortMessage, first.GetCallType());
        Assert.Equal(CallModes.Analog, keys.GetOneTouchCalls()[5].GetMode());
        Assert.Equal(4, keys.GetOneTouchCalls()[5].GetTargetId());
        // A hang-time byte of 4 gives 1000 here, and 2 gives 500 in version 0, so each unit is
        // 250.
        Assert.Equal(1000, keys.GetLongPressTime());
        Assert.Equal(10, keys.GetTopKey().GetShortPress());
        Assert.Equal(23, keys.GetSideKeys()[3].GetShortPress());

        // Version 0: entries of 4 bytes, the hang time at 24 and two side keys from 25.
        byte[] old = new byte[29];
        // Entry 1 starts at 4 with its target id, and its last byte, 7, is the message id.
        Put(old, 4, 0x0203, 2);
        old[7] = 2;
        old[24] = 2;
        // Two side keys of two bytes from 25 take offsets 25 to 28; side key 1 starts at 27.
        old[27] = 12;
        Assert.True(RecordReader.DispatchCallCommand(0, old, keys));
        Assert.Equal(0x0203, keys.GetOneTouchCalls()[1].GetTargetId());
        Assert.Equal(2, keys.GetOneTouchCalls()[1].GetMessageId());
        Assert.Equal(500, keys.GetLongPressTime());
        Assert.Equal(12, keys.GetSideKeys()[1].GetShortPress());
        Assert.False(RecordReader.DispatchCallCommand(4, data, keys));
    }

    [Fact]
    public void TextRecordFillsOnlyAKnownItem()
    {
        TextItemList items = new TextItemList { new TextItem { ID = 2 } };
        byte[] data = new byte[281];
        // The first byte names the item and the text follows from byte 1.
        data[0] = 2;
        Text(data, 1, "Hello");
        Assert.True(RecordReader.DispatchPageCommand(0, data, items));
        Assert.Equal("Hello", items.FindItem(2).Text);
        data[0] = 3;
        // An id with no matching item is refused, and the list is not extended.
        Assert.False(RecordReader.DispatchPageCommand(0, data, items));
        Assert.Single(items);
        Assert.False(RecordReader.DispatchPageCommand(1, data, items));
    }

    [Fact]
    public void KeyFlagsFollowTheBitLayoutOfTheirVersion()
    {
        byte[] data = new byte[7];
        // Key mode 3 in the low five bits, repeat 5 in the top three.
        data[0] = 0xA3;
        // Option bits are counted from byte 1: bit 5 is byte 1's 0x20, bit 21 is byte 3's 0x20,
        // bits 26 and 31 are byte 4's 0x84, and bit 43 is byte 6's 0x08.
        data[1] = 0x20;
        data[3] = 0x20;
        data[4] = 0x84;
        data[6] = 0x08;
        KeyFlags flags = new KeyFlags();
        Assert.True(RecordReader.DispatchKeyCommand(2, data, flags));
        Assert.Equal(3, flags.GetKeyMode());
        Assert.Equal(5, flags.GetKeyRepeat());
        // Bit 5 is option 8, bit 21 option 25, bit 26 option 24, bit 31 option 41, bit 43 option 42.
        Assert.True(flags.GetOption(8) && flags.GetOption(25) && flags.GetOption(24) && flags.GetOption(41) && flags.GetOption(42));
        Assert.False(flags.GetOption(6) || flags.GetOption(23) || flags.GetOption(36));

        // Version 1 reads the whole first byte as the mode and bit 31 as option 36.
        flags = new KeyFlags();
        Assert.True(RecordReader.DispatchKeyCommand(1, data, flags));
        // 0xA3 is 163, so version 1 applies no five-bit mask.
        Assert.Equal(0xA3, flags.GetKeyMode());
        Assert.True(flags.GetOption(36));
        Assert.False(flags.GetOption(41));
        Assert.False(RecordReader.DispatchKeyCommand(3, data, flags));
    }

    [Fact]
    public void SetupRecordsFillTheProfileTable()
    {
        ProfileTable table = NewConfiguration().GetProfileTable();
        byte[] setup = new byte[29];
        setup[0] = 1;
        setup[3] = 7;
        // Screen saver 3, clock format 1, date format 2.
        setup[11] = 0x93;
        setup[12] = 0x02;
        Text(setup, 13, "Menu");
        Assert.True(RecordReader.DispatchSetupCommand(2, setup, table));
        Assert.True(table.GetVoicePromptEnabled());
        Assert.Equal(7, table.GetBeepVolume());
        Assert.Equal(3, table.GetScreenSaver());
        Assert.Equal(1, table.GetClockFormat());
        Assert.Equal(2, table.GetDateFormat());
        Assert.True(table.GetDisplayEnabled());
        // StartsWith leaves unchecked whatever the fixed-width title field holds after the text.
        Assert.StartsWith("Menu", table.GetMenuTitle());

        byte[] point = new byte[51];
        // Id at 0, address at 4 and 5, name from 16, group at 49.
        point[0] = 2;
        Put(point, 4, 0x0304, 2);
        Text(point, 16, "Device");
        point[49] = 5;
        // The same id read twice is one entry.
        Assert.True(RecordReader.DispatchPointCommand(0, point, table));
        Assert.True(RecordReader.DispatchPointCommand(0, point, table));
        DeviceEntry device = table.FindDeviceEntry(2);
        Assert.Same(device, table.GetDeviceEntry(0));
        Assert.Null(table.GetDeviceEntry(1));
        Assert.Equal("Device", device.Name);
        Assert.Equal(0x0304, device.GetAddress());
        Assert.Equal(5, device.GetGroup());

        // Version 1 of the unit record has a two-byte group; a retry byte of 255 reads as 15.
        byte[] unit = new byte[40];
        unit[0] = 1;
        unit[1] = 2;
        Put(unit, 3, 0x0105, 2);
        unit[6] = 255;
        Text(unit, 8, "Profile");
        Assert.True(RecordReader.DispatchUnitCommand(1, unit, table));
        Profile profile = table.FindProfile(1);
        Assert.Equal(2, profile.GetWeight());
        Assert.Equal(0x0105, profile.GetGroup());
        Assert.Equal(15, profile.GetMinRetries());
        Assert.Equal("Profile", profile.Name);
        Assert.False(RecordReader.DispatchUnitCommand(2, unit, table));
    }

    [Fact]
    public void SignalRecordsFillTheCallDefinitions()
    {
        CallDefinitionList calls = NewConfiguration().GetCallDefinitions();
        // Digital: a two-byte id and a three-byte number.
        byte[] data = new byte[39];
        Put(data, 0, 0x0102, 2);
        Text(data, 2, "Alice");
        Put(data, 34, 0x123456, 3);
        data[37] = (byte)CallTypes.Private;
        Assert.True(RecordReader.DispatchSignalCommand(0, data, SignalTypes.Digital, calls));
        CallDefinition call = calls.FindById(0x0102);
        Assert.Equal("Alice", call.Name);
        Assert.Equal(0x123456, (int)call.GetCallId());
        Assert.Equal(CallTypes.Private, call.GetCallType());

        // Analog: a one-byte id, a two-byte number and the ring style at 36.
        byte[] analog = new byte[39];
        analog[0] = 7;
        Text(analog, 1, "Bob");
        Put(analog, 34, 0x0506, 2);
        analog[36] = 2;
        Assert.True(RecordReader.DispatchSignalCommand(0, analog, SignalTypes.Analog, calls));
        // Byte 37 is left zero in the analog record and the call type reads as Group; the two
        // records have different ids, so the list holds two entries.
        call = calls.FindById(7);
        Assert.Equal(0x0506, (int)call.GetCallId());
        Assert.Equal(2, call.GetRingStyle());
        Assert.Equal(CallTypes.Group, call.GetCallType());
        Assert.Equal(2, calls.GetCount());
        Assert.False(RecordReader.DispatchSignalCommand(1, analog, SignalTypes.Analog, calls));
    }

    [Fact]
    public void ZoneRecordsStopAtTheFirstInvalidMember()
    {
        IoEntryList lists = NewConfiguration().GetIoEntries();
        byte[] data = new byte[67];
        // Members are two-byte ids from offset 2; reading stops at NoneId, so 0x12 after it is
        // never taken.
        Put(data, 0, 5, 2);
        Put(data, 2, 0x10, 2);
        Put(data, 4, 0x11, 2);
        Put(data, 6, CallDefinition.NoneId(), 2);
        Put(data, 8, 0x12, 2);
        // The count byte claims 4 members, but only two are read before the marker, and the
        // dispatch returns false.
        data[34] = 4;
        Text(data, 35, "RX");
        Assert.False(RecordReader.DispatchZoneCommand(1, data, lists));
        IoEntry entry = lists.FindById(5);
        // Even though the dispatch returned false, the entry is stored, with its name and the
        // members read before the marker.
        Assert.Equal("RX", entry.Name);
        Assert.Equal(2, entry.GetCount());
        Assert.Equal(0x11, entry[1]);

        // Version 0: a one-byte id, the members from 1 and the count at 33.
        byte[] old = new byte[66];
        old[0] = 6;
        Put(old, 1, 0x20, 2);
        old[33] = 1;
        Assert.True(RecordReader.DispatchZoneCommand(0, old, lists));
        Assert.Equal(0x20, lists.FindById(6)[0]);
        Assert.False(RecordReader.DispatchZoneCommand(2, old, lists));
    }

    [Fact]
    public void SlotAndValueRecordsFillTheSignalSettings()
    {
        SignalSettingList signals = NewConfiguration().GetSignalSettings();
        // Slot table version 2: the bitmap at 33, two-byte ids from 35, the visibility at 67.
        byte[] zone = new byte[68];
        zone[0] = 1;
        Text(zone, 1, "Zone");
        // 0x05 sets bits 0 and 2, so slots 1 and 3 (ids at 35 and 39) are taken and slot 2's
        // 0x0999 is skipped; 0x0101 therefore gets slot number 3.
        zone[33] = 0x05;
        Put(zone, 35, 0x0100, 2);
        Put(zone, 37, 0x0999, 2);
        Put(zone, 39, 0x0101, 2);
        zone[67] = 1;
        Assert.True(RecordReader.DispatchSignalListCommand(2, zone, signals));
        SignalDescriptor descriptor = signals.FindDescriptor(1);
        Assert.Equal("Zone", descriptor.Name);
        Assert.True(descriptor.GetVisible());
        Assert.True(descriptor.GetHolder().Contains(0x0100));
        Assert.False(descriptor.GetHolder().Contains(0x0999));
        Assert.Equal(3, signals.FindSignal(0x0101).GetSlotNumber());
        // Version 3: 128 slots with two-byte ids from 49 to 304, the visibility at 305.
        byte[] wide = new byte[306];
        wide[0] = 2;
        wide[305] = 1;
        Assert.True(RecordReader.DispatchSignalListCommand(3, wide, signals));
        Assert.True(signals.FindDescriptor(2).GetVisible());

        // Channel version 2, digital: the record replaces the zone's setting and keeps its slot.
        byte[] channel = new byte[76];
        Put(channel, 0, 0x0101, 2);
        channel[2] = (byte)SignalTypes.Digital;
        // Frequencies are stored in units of 1/1,000,000: 146520000 reads as 146.52.
        Put(channel, 3, 146520000, 4);
        Put(channel, 7, 146520000, 4);
        channel[11] = 2;
        channel[13] = 0x02;
        Put(channel, 15, 0x0203, 2);
        Put(channel, 17, 0x0405, 2);
        // Would be the receive tone if the analog part were read.
        channel[32] = 9;
        // A byte of 4 reads as a timeout of 60 seconds, 15 per unit.
        channel[42] = 4;
        Text(channel, 44, "Ch");
        Assert.True(RecordReader.DispatchSignalValueCommand(2, channel, signals));
        SignalSetting setting = signals.FindSignal(0x0101);
        Assert.Equal(146.52m, setting.GetRxFrequency());
        Assert.Equal(2, setting.GetPowerLevel());
        Assert.Equal(1, setting.GetSlot());
        Assert.Equal(0x0203, setting.GetIoEntryId());
        Assert.Equal(0x0405, setting.GetCallDefinitionId());
        Assert.Equal(60, setting.GetTotSeconds());
        Assert.Equal("Ch", setting.Name);
        Assert.Equal(3, setting.GetSlotNumber());
        Assert.Equal(0, setting.GetRxTone());
        Assert.False(RecordReader.DispatchSignalValueCommand(3, channel, signals));
    }

    [Fact]
    public void GroupRecordsNeedTheSelectedMarkerFirst()
    {
        GroupEntryList groups = NewConfiguration().GetGroups();
        // Id at 0, members as two-byte ids from 1, priority at 33, name from 42.
        byte[] data = new byte[74];
        data[0] = 3;
        Put(data, 1, SignalSetting.SelectedId(), 2);
        Put(data, 3, 0x0100, 2);
        Put(data, 5, 0x0101, 2);
        Put(data, 33, 0x0100, 2);
        data[37] = 1;
        data[38] = 3;
        Text(data, 42, "Scan");
        Assert.True(RecordReader.DispatchGroupCommand(1, data, groups));
        GroupEntry entry = groups.FindById(3);
        Assert.Equal(3, entry.GetCount());
        Assert.Equal(SignalSetting.SelectedId(), entry[0]);
        Assert.Equal(0x0101, entry[2]);
        Assert.Equal(0x0100, entry.GetPriority());
        // A hang time under 750 is raised to 500.
        Assert.Equal(500, entry.GetInterval());
        Assert.Equal("Scan", entry.Name);

        data[0] = 4;
        Put(data, 1, 0x0100, 2);
        // With a first member other than SelectedId the dispatch fails, and the entry keeps only
        // one member even though the old ids remain at 3 and 5.
        Assert.False(RecordReader.DispatchGroupCommand(1, data, groups));
        Assert.Equal(1, groups.FindById(4).GetCount());
        Assert.False(RecordReader.DispatchGroupCommand(3, data, groups));
    }

    [Fact]
    public void SingleFormatRecordsReadTheirUnits()
    {
        OutputSettings output = new OutputSettings();
        // Byte 0 scales by 500 (3 gives 1500), and byte 1 is the enabled flag.
        Assert.True(RecordReader.DispatchOutputCommand(0, new byte[] { 3, 1 }, output));
        Assert.Equal(1500, output.GetHoldTime());
        Assert.True(output.GetHoldEnabled());
        Assert.False(RecordReader.DispatchOutputCommand(1, new byte[] { 3, 1 }, output));

        byte[] log = new byte[20];
        log[0] = 9;
        // Little-endian across offsets 2 to 9, read back as an unsigned 64-bit timestamp.
        Put(log, 2, 0x0102030405060708, 8);
        LogEntryList logs = new LogEntryList();
        Assert.True(RecordReader.DispatchLogCommand(0, log, logs));
        Assert.Equal(0x0102030405060708UL, logs.FindLog(9).GetTimestamp());

        // Status: the flags in byte 0 (enabled, and level 2 in bits 2-3), the count in byte 1.
        StatusSettingsBase status = NewConfiguration().GetStatusSettings();
        byte[] record = new byte[66];
        // 0x09 is bits 0 and 3: bit 0 sets enabled, and bits 2 and 3 give (0x09 >> 2) & 3 = 2.
        record[0] = 0x09;
        record[1] = 4;
        Assert.True(RecordReader.DispatchStatusCommand(0, record, status));
        Assert.True(status.GetEnabled());
        Assert.Equal(new[] { 2, 4 }, new[] { status.GetLevel(), status.GetCount() });

        // The name is trimmed of spaces, and the entry count includes the first entry, which is not
        // read.
        byte[] voice = new byte[42];
        Put(voice, 0, 0x0201, 2);
        // A count of 3 gives two read entries, taken from 38 and 40.
        voice[3] = 3;
        Text(voice, 4, "  Voice".PadRight(32));
        Put(voice, 38, 0x0304, 2);
        Put(voice, 40, 0x0506, 2);
        VoiceSettings settings = new VoiceSettings();
        Assert.True(RecordReader.DispatchVoiceCommand(0, voice, settings));
        Assert.Equal("Voice", settings.GetName());
        Assert.Equal(new[] { 0x0304, 0x0506 }, settings.GetEntries());

        // The second table's value comes first in each range.
        byte[] label = new byte[162];
        // Byte 0 is the list id.
        label[0] = 1;
        label[1] = 1;
        Put(label, 2, 146520000, 4);
        // The first table's value is at 2 and the second table's value at 66; 10000000 reads as
        // 10.
        Put(label, 66, 10000000, 4);
        PriceRangeTable table = new PriceRangeTable();
        Assert.True(RecordReader.DispatchLabelCommand(0, label, table));
        PriceRangeList ranges = table.FindList(1);
        Assert.Equal(10m, ranges[0].GetFrom());
        Assert.Equal(146.52m, ranges[0].GetTo());

        // Tenths, and an interval of 0 falls back to 40.
        LimitEntryList limits = NewConfiguration().GetLimitEntries();
        byte[] curve = new byte[72];
        curve[0] = 2;
        // 15 tenths is 1.5, and 3217 at 50 reads as 321.7.
        curve[4] = 15;
        Put(curve, 50, 3217, 2);
        curve[68] = 3;
        Assert.True(RecordReader.DispatchCurveCommand(0, curve, limits));
        LimitEntry limit = limits.FindById(2);
        Assert.Equal(1.5m, limit.GetLowThreshold());
        Assert.Equal(40, limit.GetSampleInterval());
        Assert.Equal(321.7m, limit.GetFirstLimit());
        Assert.Equal(3, limit.GetActions()[0].GetAction());
    }
}
