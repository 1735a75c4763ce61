/*
 * Parses byte records read back from a radio into the program's settings objects.
 * TryReadDeviceInfo identifies the model from the record header. Each Dispatch…Command method
 * takes a record-format version byte and hands the payload to the matching Read… method, returning
 * false for versions it has no case for. The readers decode fixed byte offsets with ByteReader
 * helpers, scale raw counts into working units, and write into the target; list targets are looked
 * up by an id taken from the record, and a new entry is created and added when none exists. Zone
 * slot records create placeholder channel settings. Channel records then replace those
 * placeholders in place, and a channel whose id no zone holds yet is dropped.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
///     無線機から読み出した設定データを解析します。
/// </summary>
internal static class RecordReader
{
    #region 機種情報

    /// <summary>
    ///     機種コード・バージョン情報を読み取ります。
    /// </summary>
    public static bool TryReadDeviceInfo(byte[] data, out DeviceIdentity info)
    {
        // Any exception raised while parsing, such as a buffer shorter than the 16 header bytes
        // read below, lands in the catch block. The method then returns false with info set to
        // null, so callers have a single failure path to check.
        try
        {
            // The first 8 bytes are the model code, decoded as ASCII. Bytes above 127 decode as
            // '?', so the string handed to the registry lookup is 8 characters long whatever the
            // bytes hold.
            string code = Encoding.ASCII.GetString(data, 0, 8);
            // The decoded code is logged through a format string fetched from the resource table
            // before it is looked up.
            DebugLog.Write(string.Format(ResourceStrings.Get(2841268), code));
            // An unknown model code ends the read with false before any of the version bytes are
            // touched.
            Product product = ProfileRegistry.FindProfileByCode(code);
            if (product == null)
            {
                info = null;
                return false;
            }

            // Bytes 8-9 and 10-11 hold two 16-bit values, which are passed on together as the
            // ProductDescription.
            int hardwareId = ByteReader.ReadUInt16(data, 8);
            int revision = ByteReader.ReadUInt16(data, 10);
            info = new DeviceIdentity(product);
            info.SetDescription(new ProductDescription(hardwareId, revision));
            // Models with a vocoder key, or with the firmware-update flag set, carry a four-part
            // version in bytes 12-15. Other models use only bytes 12-14, giving a three-part
            // Version whose Revision is -1; bytes 1, 2, 3 produce "1.2.3".
            if (product.VocoderKeyType != VocoderKey.None || product.UpdateFrimwareVersion)
            {
                info.SetFirmwareVersion(new Version(data[12], data[13], data[14], data[15]));
            }
            else
            {
                info.SetFirmwareVersion(new Version(data[12], data[13], data[14]));
            }

            // The variant options are resolved again from the same 8-character code, not from any
            // later byte of the record.
            if (product.HasFunctionOptions())
            {
                info.SetFunctionOption(ProfileRegistry.ResolveVariant(code));
                // IsSelRecord is written on the product object returned by the registry lookup,
                // not on info. It is set to the inverse of the variant's BTFunction flag, as a
                // side effect of identifying the device.
                product.IsSelRecord = !info.GetFunctionOption().BTFunction;
            }
            else
            {
                // Models without function options store null here, so callers that read the
                // function option afterwards must allow for a null value.
                info.SetFunctionOption(null);
            }
            return true;
        }
        catch
        {
            info = null;
            return false;
        }
    }

    #endregion 機種情報

    #region コマンド振り分け

    /// <summary>
    /// Every Dispatch method maps one version byte to one reader, and returns false for any version
    /// without a case, leaving the target untouched. In this method versions 1 and 3 fall to the
    /// default case.
    /// </summary>
    public static bool DispatchSettingsCommand(byte version, byte[] data, PageSettingsBase target)
    {
        switch (version)
        {
            case 0: return ReadDeviceRecord(data, target);
            case 2: return ReadDeviceRecordRev2(data, target);
            case 4: return ReadDeviceRecordRev4(data, target);
            default: return false;
        }
    }

    /// <summary>
    /// Versions 0 and 1 use 4-byte one-touch entries. Versions 2, 3 and 5 use 6-byte entries and
    /// differ only in how many side keys follow. Version 4 has no reader.
    /// </summary>
    public static bool DispatchCallCommand(byte version, byte[] data, StatusSettingsBase target)
    {
        switch (version)
        {
            case 0: return ReadCallTable(data, target);
            case 1: return ReadCallTableRev1(data, target);
            case 2: return ReadCallTableRev2(data, target);
            case 3: return ReadCallTableRev3(data, target);
            case 5: return ReadCallTableRev5(data, target);
            default: return false;
        }
    }

    /// <summary>
    /// The single-version dispatchers use &amp;&amp; so the reader runs only for version 0. Any
    /// other version returns false without the reader being called.
    /// </summary>
    public static bool DispatchPageCommand(byte version, byte[] data, TextItemList target)
    {
        return version == 0 && ReadTextItem(data, target);
    }

    /// <summary>
    /// Versions 0 and 1 read the key mode as a whole byte, while version 2 packs the mode and a
    /// repeat value into byte 0.
    /// </summary>
    public static bool DispatchKeyCommand(byte version, byte[] data, KeyFlags target)
    {
        switch (version)
        {
            case 0: return ReadKeyFlags(data, target);
            case 1: return ReadKeyFlagsRev1(data, target);
            case 2: return ReadKeyFlagsRev2(data, target);
            default: return false;
        }
    }

    /// <summary>
    /// Each higher setup version reads the whole previous layout first and then the bytes that
    /// follow it.
    /// </summary>
    public static bool DispatchSetupCommand(byte version, byte[] data, ProfileTable target)
    {
        switch (version)
        {
            case 0: return ReadDeviceSetup(data, target);
            case 1: return ReadDeviceSetupRev1(data, target);
            case 2: return ReadDeviceSetupRev2(data, target);
            default: return false;
        }
    }

    public static bool DispatchPointCommand(byte version, byte[] data, ProfileTable target)
    {
        return version == 0 && ReadPointRecord(data, target);
    }

    /// <summary>
    /// Version 1 widens the group field to 16 bits, which shifts every later field by one byte.
    /// </summary>
    public static bool DispatchUnitCommand(byte version, byte[] data, ProfileTable target)
    {
        switch (version)
        {
            case 0: return ReadUnitRecord(data, target);
            case 1: return ReadUnitRecordRev1(data, target);
            default: return false;
        }
    }

    /// <summary>
    /// The signal type decides whether the record id is one byte or two, so the caller must pass
    /// the type the record was written for.
    /// </summary>
    public static bool DispatchSignalCommand(byte version, byte[] data, SignalTypes signalType, CallDefinitionList target)
    {
        return version == 0 && ReadSignalRecord(data, signalType, target);
    }

    /// <summary>
    /// Version 0 uses a one-byte zone id and version 1 a 16-bit one; member ids are 16 bits in both
    /// layouts.
    /// </summary>
    public static bool DispatchZoneCommand(byte version, byte[] data, IoEntryList target)
    {
        switch (version)
        {
            case 0: return ReadZoneRecord(data, target);
            case 1: return ReadZoneRecordRev1(data, target);
            default: return false;
        }
    }

    /// <summary>
    /// The versions differ in slot count (16, 64 or 128), in whether slot ids are one byte or two,
    /// and in whether a visibility byte follows the slots.
    /// </summary>
    public static bool DispatchSignalListCommand(byte version, byte[] data, SignalSettingList target)
    {
        switch (version)
        {
            case 0: return ReadSignalSlots(data, target);
            case 1: return ReadSignalSlotsExtended(data, target);
            case 2: return ReadSignalSlotsWide(data, target);
            case 3: return ReadSignalSlots128(data, target);
            case 4: return ReadSignalSlots64(data, target);
            default: return false;
        }
    }

    public static bool DispatchSignalValueCommand(byte version, byte[] data, SignalSettingList target)
    {
        // The version is logged before the switch, so versions that have no reader are logged as
        // well. Version 3 is one of these and returns false.
        DebugLog.Write(string.Format(ResourceStrings.Get(2841310), version));
        switch (version)
        {
            case 0: return ReadSignalValue(data, target);
            case 1: return ReadSignalValueRev1(data, target);
            case 2: return ReadSignalValueRev2(data, target);
            case 4: return ReadSignalValueRev4(data, target);
            case 5: return ReadSignalValueRev5(data, target);
            case 6: return ReadSignalValueRev6(data, target);
            case 7: return ReadSignalValueRev7(data, target);
            case 8: return ReadSignalValueRev8(data, target);
            case 9: return ReadSignalValueRev9(data, target);
            case 10: return ReadSignalValueRev10(data, target);
            default: return false;
        }
    }

    public static bool DispatchOutputCommand(byte version, byte[] data, OutputSettings target)
    {
        return version == 0 && ReadOutputRecord(data, target);
    }

    /// <summary>
    /// Version 1 widens member ids from one byte to two, and version 2 also raises the member cap
    /// from 16 to 44.
    /// </summary>
    public static bool DispatchGroupCommand(byte version, byte[] data, GroupEntryList target)
    {
        switch (version)
        {
            case 0: return ReadGroupRecord(data, target);
            case 1: return ReadGroupRecordRev1(data, target);
            case 2: return ReadGroupRecordRev2(data, target);
            default: return false;
        }
    }

    public static bool DispatchNetworkCommand(byte version, byte[] data, NetworkSettings target)
    {
        return version == 0 && ReadNetworkRecord(data, target);
    }

    public static bool DispatchSwitchCommand(byte version, byte[] data, SwitchSettings target)
    {
        return version == 0 && ReadSwitchRecord(data, target);
    }

    public static bool DispatchChannelCommand(byte version, byte[] data, ChannelKeyList target)
    {
        return version == 0 && ReadChannelRecord(data, target);
    }

    public static bool DispatchLevelCommand(byte version, byte[] data, LevelSettings target)
    {
        switch (version)
        {
            case 0: return ReadLevelRecord(data, target);
            case 1: return ReadLevelRecordRev1(data, target);
            default: return false;
        }
    }

    public static bool DispatchBankCommand(byte version, byte[] data, AlarmEntryList target)
    {
        switch (version)
        {
            case 0: return ReadBankRecord(data, target);
            case 1: return ReadBankRecordRev1(data, target);
            default: return false;
        }
    }

    public static bool DispatchCurveCommand(byte version, byte[] data, LimitEntryList target)
    {
        return version == 0 && ReadCurveRecord(data, target);
    }

    public static bool DispatchAlarmCommand(byte version, byte[] data, ScaleEntryList target)
    {
        return version == 0 && ReadAlarmRecord(data, target);
    }

    public static bool DispatchRouteCommand(byte version, byte[] data, UnitEntryList target)
    {
        return version == 0 && ReadRouteRecord(data, target);
    }

    public static bool DispatchRelayCommand(byte version, byte[] data, RelaySettings target)
    {
        return version == 0 && ReadRelayRecord(data, target);
    }

    public static bool DispatchScheduleCommand(byte version, byte[] data, TriggerEntryList target)
    {
        return version == 0 && ReadScheduleRecord(data, target);
    }

    public static bool DispatchMeterCommand(byte version, byte[] data, FilterEntryList target)
    {
        return version == 0 && ReadMeterRecord(data, target);
    }

    public static bool DispatchCameraCommand(byte version, byte[] data, SortableRecordList target)
    {
        return version == 0 && ReadCameraRecord(data, target);
    }

    public static bool DispatchPanelCommand(byte version, byte[] data, CounterEntryList target)
    {
        return version == 0 && ReadPanelRecord(data, target);
    }

    public static bool DispatchSensorCommand(byte version, byte[] data, ValueEntryList target)
    {
        return version == 0 && ReadSensorRecord(data, target);
    }

    public static bool DispatchMessageCommand(byte version, byte[] data, PortEntryList target)
    {
        return version == 0 && ReadMessageRecord(data, target);
    }

    public static bool DispatchProfileCommand(byte version, byte[] data, SensorEntryList target)
    {
        return version == 0 && ReadProfileRecord(data, target);
    }

    public static bool DispatchTariffCommand(byte version, byte[] data, TariffSettings target)
    {
        return version == 0 && ReadTariffRecord(data, target);
    }

    public static bool DispatchTimerSetCommand(byte version, byte[] data, RelayEntryList target)
    {
        return version == 0 && ReadTimerSetRecord(data, target);
    }

    public static bool DispatchDisplayCommand(byte version, byte[] data, PulseEntryList target)
    {
        return version == 0 && ReadDisplayRecord(data, target);
    }

    public static bool DispatchAccessCommand(byte version, byte[] data, ChannelEntryList target)
    {
        return version == 0 && ReadAccessRecord(data, target);
    }

    public static bool DispatchModuleCommand(byte version, byte[] data, GateEntryList target)
    {
        return version == 0 && ReadModuleRecord(data, target);
    }

    public static bool DispatchCellCommand(byte version, byte[] data, PointEntryList target)
    {
        return version == 0 && ReadCellRecord(data, target);
    }

    public static bool DispatchBlockCommand(byte version, byte[] data, ProfileEntryList target)
    {
        return version == 0 && ReadBlockRecord(data, target);
    }

    public static bool DispatchFilterCommand(byte version, byte[] data, RecipeEntryList target)
    {
        return version == 0 && ReadFilterRecord(data, target);
    }

    public static bool DispatchBridgeCommand(byte version, byte[] data, BridgeSettings target)
    {
        return version == 0 && ReadBridgeRecord(data, target);
    }

    public static bool DispatchLinkCommand(byte version, byte[] data, LinkSettings target)
    {
        return version == 0 && ReadLinkRecord(data, target);
    }

    public static bool DispatchPortCommand(byte version, byte[] data, PortSettings target)
    {
        return version == 0 && ReadPortRecord(data, target);
    }

    public static bool DispatchHubCommand(byte version, byte[] data, HubSettings target)
    {
        return version == 0 && ReadHubRecord(data, target);
    }

    public static bool DispatchBusCommand(byte version, byte[] data, BusEntryList target)
    {
        return version == 0 && ReadBusRecord(data, target);
    }

    public static bool DispatchNodeCommand(byte version, byte[] data, NodeSettings target)
    {
        return version == 0 && ReadNodeRecord(data, target);
    }

    public static bool DispatchPowerCommand(byte version, byte[] data, PowerSettings target)
    {
        return version == 0 && ReadPowerRecord(data, target);
    }

    public static bool DispatchLogCommand(byte version, byte[] data, LogEntryList target)
    {
        return version == 0 && ReadLogRecord(data, target);
    }

    public static bool DispatchStatusCommand(byte version, byte[] data, StatusSettingsBase target)
    {
        return version == 0 && ReadStatusRecord(data, target);
    }

    /// <summary>
    /// Version 1 inserts a 16-bit language field after the id, moving the mode, count, name and
    /// entries two bytes later.
    /// </summary>
    public static bool DispatchVoiceCommand(byte version, byte[] data, VoiceSettings target)
    {
        switch (version)
        {
            case 0: return ReadVoiceRecord(data, target);
            case 1: return ReadVoiceRecordRev1(data, target);
            default: return false;
        }
    }

    public static bool DispatchLabelCommand(byte version, byte[] data, PriceRangeTable target)
    {
        return version == 0 && ReadLabelRecord(data, target);
    }

    #endregion コマンド振り分け

    #region 基本設定

    /// <summary>
    /// Version 0 layout. The shared fields of bytes 0-56 come from ReadCommonSettings, then flag
    /// bits from bytes 57-58, the hang time at 59 and a 6-byte boot text at 60-65.
    /// </summary>
    public static bool ReadDeviceRecord(byte[] data, PageSettingsBase settings)
    {
        ReadCommonSettings(data, settings);
        // Bit 7 of the first byte is not read in this layout; bits 8-13 come from the second byte,
        // and bits 14-15 are left unread.
        BitArray bits = ByteReader.ToBitArray(data, 57, 2);
        settings.SetSaveMode(ByteReader.GetBits(bits, 0, 1));
        settings.SetKeyTone(bits[1] ? 1 : 0);
        settings.SetStartupPicture(bits[2]);
        settings.SetLedEnabled(bits[3]);
        settings.SetBatterySave(bits[4]);
        settings.SetVox(bits[5]);
        settings.SetVoxDetect(bits[6]);
        settings.SetLanguageLock(bits[8]);
        settings.SetChannelLock(bits[9]);
        settings.SetScanEnabled(bits[10]);
        settings.SetScanMode(ByteReader.GetBits(bits, 11, 3));
        // The hang time is stored in steps of 5, so a raw value of 20 gives 100.
        settings.SetGroupCallHangTime(data[59] * 5);
        // ReadOptionalText returns null when all six bytes are zero, so an unset boot text is
        // stored as null rather than as an empty string.
        settings.SetBootLine1(ReadOptionalText(data, 60));
        return true;
    }

    public static bool ReadDeviceRecordRev2(byte[] data, PageSettingsBase settings)
    {
        ReadExtendedSettings(data, settings);
        return true;
    }

    /// <summary>
    /// Version 4 adds mic gain, receive gain and a 16-bit interval at bytes 93-96, right after the
    /// third boot text, which ends at 92.
    /// </summary>
    public static bool ReadDeviceRecordRev4(byte[] data, PageSettingsBase settings)
    {
        ReadExtendedSettings(data, settings);
        settings.SetMicGain((int)data[93]);
        settings.SetRxGain((int)data[94]);
        settings.SetTxInterval((int)ByteReader.ReadUInt16(data, 95));
        return true;
    }

    /// <summary>
    /// Fields common to every layout. Byte 56 is taken whole as the VOX level here;
    /// ReadExtendedSettings narrows it afterwards in the later layouts.
    /// </summary>
    private static void ReadCommonSettings(byte[] data, PageSettingsBase settings)
    {
        settings.SetRadioAlias(ByteReader.ReadString(data, 0, 32));
        // The 32-bit value is cast to int, so in the default unchecked context any value above
        // int.MaxValue becomes negative.
        settings.SetRadioId((int)ByteReader.ReadUInt32(data, 32));
        settings.SetSerialNumber(ByteReader.ReadUInt32(data, 36));
        settings.SetLanguage((int)data[40]);
        // The backlight time is scaled by 500, so 10 gives 5000. The save delay below uses 240, so
        // 3 gives 720, and the VOX and battery fields use 500 again.
        settings.SetBacklightTime(data[41] * 500);
        settings.SetSquelchLevel((int)data[42]);
        // The 10 password bytes are decoded as they stand, so any trailing zero bytes stay in the
        // string as '\0' characters.
        settings.SetPassword(Encoding.ASCII.GetString(data, 43, 10));
        settings.SetSaveDelay(data[53] * 240);
        settings.SetVoxDelay(data[54] * 500);
        settings.SetLowBatteryInterval(data[55] * 500);
        settings.SetVoxLevel((int)data[56]);
    }

    /// <summary>
    /// Layout for versions 2 and 4. It runs the common reader first, so the VOX level taken from
    /// the whole byte 56 is then overwritten by the 3-bit field from that same byte. Reversing the
    /// order would keep the wider value.
    /// </summary>
    private static void ReadExtendedSettings(byte[] data, PageSettingsBase settings)
    {
        ReadCommonSettings(data, settings);
        BitArray bits = ByteReader.ToBitArray(data, 56, 1);
        settings.SetVoxLevel(ByteReader.GetBits(bits, 0, 3));
        settings.SetDisableAllLeds(bits[3]);
        settings.SetDisableAllTones(bits[4]);

        // Compared with version 0, a 2-bit lock mode at bits 2-3 moves the LED, battery-save and
        // VOX flags up by one bit position. The two GPS flags take bits 14-15, which version 0
        // does not read.
        bits = ByteReader.ToBitArray(data, 57, 2);
        settings.SetSaveMode(ByteReader.GetBits(bits, 0, 1));
        settings.SetKeyTone(bits[1] ? 1 : 0);
        settings.SetLockMode(ByteReader.GetBits(bits, 2, 2));
        settings.SetLedEnabled(bits[4]);
        settings.SetBatterySave(bits[5]);
        settings.SetVox(bits[6]);
        settings.SetVoxDetect(bits[7]);
        settings.SetLanguageLock(bits[8]);
        settings.SetChannelLock(bits[9]);
        settings.SetScanEnabled(bits[10]);
        settings.SetScanMode(ByteReader.GetBits(bits, 11, 3));
        settings.SetGps(bits[14]);
        settings.SetGpsSync(bits[15]);
        settings.SetGroupCallHangTime(data[59] * 5);
        settings.SetBootLine1(ReadOptionalText(data, 60));

        // Byte 66 packs time sync, GPS sync mode, key lock and other flags; bit 6 of this byte is
        // not read.
        bits = ByteReader.ToBitArray(data, 66, 1);
        settings.SetTimeSync(bits[0]);
        settings.SetGpsSyncMode(ByteReader.GetBits(bits, 1, 1));
        settings.SetKeyLock(bits[2]);
        settings.SetRecordEnabled(bits[3]);
        settings.SetPasswordEnabled(bits[4]);
        settings.SetCallAlertEnabled(bits[5]);
        settings.SetTxPreamble(ByteReader.GetBits(bits, 7, 1));
        settings.SetTimeZoneHours((int)data[67]);
        settings.SetTimeZoneMinutes((int)data[68]);
        // The hours byte is treated as signed. Values 15-255 are lowered by 256, so 255 reads as
        // -1 and 247 as -9, while 0-14 stay positive.
        if (settings.GetTimeZoneHours() > 14)
        {
            settings.SetTimeZoneHours(settings.GetTimeZoneHours() - 256);
        }

        // 現在時刻をタイムゾーン設定で補正して設定する
        DateTimeOffset now = DateTimeOffset.UtcNow;
        // The minutes take the hour's sign, so +9:30 puts the clock 9:30 ahead of UTC.
        DateTimeOffset local = new DateTimeOffset(now.Ticks, new TimeSpan(-settings.GetTimeZoneHours(), settings.GetTimeZoneHours() < 0 ? settings.GetTimeZoneMinutes() : -settings.GetTimeZoneMinutes(), 0));
        // For a negative zone the minutes keep the hour's negative sign. Hours -5 with minutes 30
        // give an offset of +5:30, so the date and time fields set below fall 5:30 behind the
        // current UTC time. These clock fields come from the computer's clock, not from the
        // record.
        DateTime utc = local.UtcDateTime;
        settings.SetYear((short)utc.Year);
        settings.SetMonth((short)utc.Month);
        settings.SetDay((short)utc.Day);
        settings.SetHour((short)utc.Hour);
        settings.SetMinute((short)utc.Minute);
        settings.SetSecond((short)utc.Second);

        // Bytes 69-80 are not read here. The two further boot texts sit at 81-86 and 87-92.
        settings.SetBootLine2(ReadOptionalText(data, 81));
        settings.SetBootLine3(ReadOptionalText(data, 87));
    }

    /// <summary>
    ///     6バイトの文字列を読み取ります。全て0の場合はnullを返します。
    /// </summary>
    private static string ReadOptionalText(byte[] data, int offset)
    {
        // Exactly six bytes are copied, so BlockCopy throws if the record ends before offset + 6.
        byte[] buffer = new byte[6];
        Buffer.BlockCopy(data, offset, buffer, 0, 6);
        // Bytes are unsigned, so the sum is zero only when every byte is zero; that is the test
        // for an unset text. Any non-zero byte keeps all six bytes, zeros included, in the decoded
        // string.
        int sum = buffer[0] + buffer[1] + buffer[2] + buffer[3] + buffer[4] + buffer[5];
        if (sum == 0)
        {
            return null;
        }
        return Encoding.ASCII.GetString(buffer);
    }

    #endregion 基本設定

    #region ワンタッチ呼出

    /// <summary>
    /// Version 0 layout. Six 4-byte one-touch entries fill bytes 0-23, and the long-press time at
    /// byte 24 counts in steps of 250, so 4 gives 1000. Two side keys then take the byte pairs
    /// 25-26 and 27-28.
    /// </summary>
    public static bool ReadCallTable(byte[] data, StatusSettingsBase table)
    {
        ReadShortOneTouchEntries(data, table);
        table.SetLongPressTime(data[24] * 250);
        for (int i = 0; i < 2; i++)
        {
            table.GetSideKeys()[i].SetShortPress((int)data[i * 2 + 25]);
            table.GetSideKeys()[i].SetLongPress((int)data[i * 2 + 26]);
        }
        return true;
    }

    /// <summary>
    /// Version 1 inserts the top key at bytes 25-26, so the two side keys move to 27-30.
    /// </summary>
    public static bool ReadCallTableRev1(byte[] data, StatusSettingsBase table)
    {
        ReadShortOneTouchEntries(data, table);
        table.SetLongPressTime(data[24] * 250);
        table.GetTopKey().SetShortPress((int)data[25]);
        table.GetTopKey().SetLongPress((int)data[26]);
        for (int i = 0; i < 2; i++)
        {
            table.GetSideKeys()[i].SetShortPress((int)data[i * 2 + 27]);
            table.GetSideKeys()[i].SetLongPress((int)data[i * 2 + 28]);
        }
        return true;
    }

    /// <summary>
    /// Versions 2, 3 and 5 share the 6-byte entry block and the time and top-key bytes at 36-38.
    /// They differ only in the number of side keys read from byte 39: 2, 4 and 9, ending at bytes
    /// 42, 46 and 56.
    /// </summary>
    public static bool ReadCallTableRev2(byte[] data, StatusSettingsBase table)
    {
        ReadLongOneTouchEntries(data, table);
        for (int i = 0; i < 2; i++)
        {
            table.GetSideKeys()[i].SetShortPress((int)data[i * 2 + 39]);
            table.GetSideKeys()[i].SetLongPress((int)data[i * 2 + 40]);
        }
        return true;
    }

    public static bool ReadCallTableRev3(byte[] data, StatusSettingsBase table)
    {
        ReadLongOneTouchEntries(data, table);
        // The side key collection must hold at least four entries for this loop, and the record
        // must be at least 47 bytes long.
        for (int i = 0; i < 4; i++)
        {
            table.GetSideKeys()[i].SetShortPress((int)data[i * 2 + 39]);
            table.GetSideKeys()[i].SetLongPress((int)data[i * 2 + 40]);
            // Each side key's short and long values are logged after they are set.
            DebugLog.Write(string.Format(ResourceStrings.Get(2841353), table.GetSideKeys()[i].GetShortPress(), table.GetSideKeys()[i].GetLongPress()));
        }
        return true;
    }

    public static bool ReadCallTableRev5(byte[] data, StatusSettingsBase table)
    {
        ReadLongOneTouchEntries(data, table);
        // This version reads nine side keys, so the record must be at least 57 bytes long and the
        // side key collection must hold at least nine entries.
        for (int i = 0; i < 9; i++)
        {
            table.GetSideKeys()[i].SetShortPress((int)data[i * 2 + 39]);
            table.GetSideKeys()[i].SetLongPress((int)data[i * 2 + 40]);
            DebugLog.Write(string.Format(ResourceStrings.Get(2841379), table.GetSideKeys()[i].GetShortPress(), table.GetSideKeys()[i].GetLongPress()));
        }
        return true;
    }

    /// <summary>
    ///     1件4バイトのワンタッチ呼出を6件読み取ります。
    /// </summary>
    private static void ReadShortOneTouchEntries(byte[] data, StatusSettingsBase table)
    {
        // Entry i starts at byte i*4, with a 16-bit target id, then the call type and the message
        // id. Entry 2, for example, reads bytes 8-9, 10 and 11.
        for (int i = 0; i < 6; i++)
        {
            table.GetOneTouchCalls()[i].SetTargetId((int)ByteReader.ReadUInt16(data, i * 4));
            table.GetOneTouchCalls()[i].SetCallType((OneTouchCallTypes)data[i * 4 + 2]);
            table.GetOneTouchCalls()[i].SetMessageId((int)data[i * 4 + 3]);
        }
    }

    /// <summary>
    ///     1件6バイトのワンタッチ呼出を6件読み取り、続く呼出時間・トップキーを読み取ります。
    /// </summary>
    private static void ReadLongOneTouchEntries(byte[] data, StatusSettingsBase table)
    {
        // Entry i starts at byte i*6: mode at +0, target id at +2 and +3, call type at +4 and
        // message id at +5. The byte at +1 is not read, and entry 5 ends at byte 35.
        for (int i = 0; i < 6; i++)
        {
            table.GetOneTouchCalls()[i].SetMode((CallModes)data[i * 6]);
            table.GetOneTouchCalls()[i].SetTargetId((int)ByteReader.ReadUInt16(data, i * 6 + 2));
            table.GetOneTouchCalls()[i].SetCallType((OneTouchCallTypes)data[i * 6 + 4]);
            table.GetOneTouchCalls()[i].SetMessageId((int)data[i * 6 + 5]);
        }
        // The long-press time uses the same 250 scaling as the 4-byte layouts.
        table.SetLongPressTime(data[36] * 250);
        table.GetTopKey().SetShortPress((int)data[37]);
        table.GetTopKey().SetLongPress((int)data[38]);
    }

    #endregion ワンタッチ呼出

    #region テキスト

    public static bool ReadTextItem(byte[] data, TextItemList items)
    {
        // Byte 0 selects an existing item. A record for an id the list does not know returns false
        // and changes nothing; otherwise the text is read from up to 280 bytes starting at byte 1.
        TextItem item = items.FindItem((int)data[0]);
        if (item != null)
        {
            item.Text = ByteReader.ReadString(data, 1, 280);
            return true;
        }
        return false;
    }

    #endregion テキスト

    #region キー設定

    /// <summary>
    /// Version 0 reads three flag bytes after the mode byte, which gives the 24 bits
    /// ReadCommonKeyFlags expects.
    /// </summary>
    public static bool ReadKeyFlags(byte[] data, KeyFlags flags)
    {
        flags.SetKeyMode((int)data[0]);
        BitArray bits = ByteReader.ToBitArray(data, 1, 3);
        ReadCommonKeyFlags(bits, flags);
        return true;
    }

    public static bool ReadKeyFlagsRev1(byte[] data, KeyFlags flags)
    {
        flags.SetKeyMode((int)data[0]);
        // Five bytes give 40 bits. Bits 29 and 30 are skipped, and Option35 is not set at all in
        // this version.
        BitArray bits = ByteReader.ToBitArray(data, 1, 5);
        ReadCommonKeyFlags(bits, flags);
        flags.SetOption30(bits[24]);
        flags.SetOption31(bits[25]);
        flags.SetOption32(bits[26]);
        flags.SetOption33(bits[27]);
        flags.SetOption34(bits[28]);
        flags.SetOption36(bits[31]);
        flags.SetOption37(bits[32]);
        flags.SetOption38(bits[33]);
        flags.SetOption39(bits[34]);
        flags.SetOption40(bits[35]);
        flags.SetOption41(bits[36]);
        return true;
    }

    public static bool ReadKeyFlagsRev2(byte[] data, KeyFlags flags)
    {
        // Byte 0 holds the key mode in its first 5 bits and the repeat value in the remaining 3.
        // In versions 0 and 1 the whole byte is the mode.
        BitArray head = ByteReader.ToBitArray(data, 0, 1);
        flags.SetKeyMode(ByteReader.GetBits(head, 0, 5));
        flags.SetKeyRepeat(ByteReader.GetBits(head, 5, 3));
        // Six bytes give 48 bits; bits 24-28 and 31-43 are read, while 29, 30 and 44-47 are
        // skipped. Several options sit at different bit positions than in version 1: Option41 is
        // bit 31 here but bit 36 there.
        BitArray bits = ByteReader.ToBitArray(data, 1, 6);
        ReadCommonKeyFlags(bits, flags);
        flags.SetOption26(bits[24]);
        flags.SetOption27(bits[25]);
        flags.SetOption24(bits[26]);
        flags.SetOption28(bits[27]);
        flags.SetOption29(bits[28]);
        flags.SetOption41(bits[31]);
        flags.SetOption30(bits[32]);
        flags.SetOption31(bits[33]);
        flags.SetOption32(bits[34]);
        flags.SetOption33(bits[35]);
        flags.SetOption34(bits[36]);
        flags.SetOption35(bits[37]);
        flags.SetOption36(bits[38]);
        flags.SetOption37(bits[39]);
        flags.SetOption38(bits[40]);
        flags.SetOption39(bits[41]);
        flags.SetOption40(bits[42]);
        flags.SetOption42(bits[43]);
        return true;
    }

    /// <summary>
    /// The first 24 bits map to options in order except for three cases: bit 5 is Option8, bit 7 is
    /// Option6 and bit 21 is Option25, with Option22 and Option23 at bits 22-23.
    /// </summary>
    private static void ReadCommonKeyFlags(BitArray bits, KeyFlags flags)
    {
        flags.SetOption1(bits[0]);
        flags.SetOption2(bits[1]);
        flags.SetOption3(bits[2]);
        flags.SetOption4(bits[3]);
        flags.SetOption5(bits[4]);
        flags.SetOption8(bits[5]);
        flags.SetOption7(bits[6]);
        flags.SetOption6(bits[7]);
        flags.SetOption9(bits[8]);
        flags.SetOption10(bits[9]);
        flags.SetOption11(bits[10]);
        flags.SetOption12(bits[11]);
        flags.SetOption13(bits[12]);
        flags.SetOption14(bits[13]);
        flags.SetOption15(bits[14]);
        flags.SetOption16(bits[15]);
        flags.SetOption17(bits[16]);
        flags.SetOption18(bits[17]);
        flags.SetOption19(bits[18]);
        flags.SetOption20(bits[19]);
        flags.SetOption21(bits[20]);
        flags.SetOption25(bits[21]);
        flags.SetOption22(bits[22]);
        flags.SetOption23(bits[23]);
    }

    #endregion キー設定

    #region 本体設定

    /// <summary>
    /// Version 0 setup is four single-byte fields, three of them converted to bool.
    /// </summary>
    public static bool ReadDeviceSetup(byte[] data, ProfileTable setup)
    {
        setup.SetVoicePromptEnabled(ByteReader.ToBool(data[0]));
        setup.SetMenuEnabled(ByteReader.ToBool(data[1]));
        setup.SetBeepEnabled(ByteReader.ToBool(data[2]));
        setup.SetBeepVolume((int)data[3]);
        return true;
    }

    /// <summary>
    /// Version 1 is the version 0 layout plus bytes 4-11, which ReadSetupExtension reads.
    /// </summary>
    public static bool ReadDeviceSetupRev1(byte[] data, ProfileTable setup)
    {
        ReadDeviceSetup(data, setup);
        ReadSetupExtension(data, setup);
        return true;
    }

    public static bool ReadDeviceSetupRev2(byte[] data, ProfileTable setup)
    {
        ReadDeviceSetup(data, setup);
        ReadSetupExtension(data, setup);
        // Version 2 adds two flags in byte 12 and a 16-byte ASCII title at 13-28. Any trailing
        // zero bytes of the title stay in the string as characters.
        BitArray bits = ByteReader.ToBitArray(data, 12, 1);
        setup.SetMenuTimeoutEnabled(bits[0]);
        setup.SetDisplayEnabled(bits[1]);
        setup.SetMenuTitle(Encoding.ASCII.GetString(data, 13, 16));
        return true;
    }

    private static void ReadSetupExtension(byte[] data, ProfileTable setup)
    {
        setup.SetAlarmToneEnabled(ByteReader.ToBool(data[4]));
        setup.SetAlarmToneVolume((int)data[5]);
        setup.SetCallToneMode((int)data[6]);
        setup.SetMenuTimeout((int)data[7]);
        setup.SetCallToneEnabled(ByteReader.ToBool(data[8]));
        setup.SetDisplayMode((int)data[9]);
        setup.SetBrightness((int)data[10]);
        // Byte 11 splits into a 4-bit screen saver field followed by two 2-bit fields.
        BitArray bits = ByteReader.ToBitArray(data, 11, 1);
        setup.SetScreenSaver(ByteReader.GetBits(bits, 0, 4));
        setup.SetClockFormat(ByteReader.GetBits(bits, 4, 2));
        setup.SetDateFormat(ByteReader.GetBits(bits, 6, 2));
    }

    /// <summary>
    /// The entry is looked up by byte 0, and one is created and added if absent. Every field is
    /// then overwritten, so re-reading the same id updates the entry in place. The name is 33 bytes
    /// at 16-48.
    /// </summary>
    public static bool ReadPointRecord(byte[] data, ProfileTable setup)
    {
        int id = data[0];
        DeviceEntry entry = setup.FindDeviceEntry(id);
        if (entry == null)
        {
            entry = new DeviceEntry();
            entry.ID = id;
            setup.AddEntry(entry);
        }
        entry.SetMode((int)data[1]);
        entry.SetRepeat((int)data[2]);
        entry.SetDelay((int)data[3]);
        entry.SetAddress((int)ByteReader.ReadUInt16(data, 4));
        entry.SetPriority((int)data[6]);
        entry.SetModeEnabled(ByteReader.ToBool(data[7]));
        entry.SetRxLevel((int)data[8]);
        entry.SetTxLevel((int)data[9]);
        entry.SetMinLevel((int)data[10]);
        entry.SetMaxLevel((int)data[11]);
        entry.SetStep((int)data[12]);
        entry.SetOffset((int)data[13]);
        entry.SetRepeatEnabled(ByteReader.ToBool(data[14]));
        entry.SetHold((int)data[15]);
        entry.Name = ByteReader.ReadString(data, 16, 33);
        entry.SetGroup((int)data[49]);
        entry.SetDelayEnabled(ByteReader.ToBool(data[50]));
        return true;
    }

    public static bool ReadUnitRecord(byte[] data, ProfileTable setup)
    {
        Profile profile = GetOrAddProfile(data, setup);
        profile.SetWeight((int)data[1]);
        profile.SetLevel((int)data[2]);
        profile.SetGroup((int)data[3]);
        profile.SetRetryLimit((int)data[4]);
        // A minimum-retries byte of 255 is stored as 15; other values pass through unchanged.
        int minRetries = data[5];
        if (minRetries == 255)
        {
            minRetries = 15;
        }
        profile.SetMinRetries(minRetries);
        profile.SetTimeout((int)data[6]);
        profile.Name = ByteReader.ReadString(data, 7, 32);
        return true;
    }

    /// <summary>
    /// Same fields as version 0, but with a 16-bit group at bytes 3-4, so the retry limit, minimum
    /// retries, timeout and name each move one byte later.
    /// </summary>
    public static bool ReadUnitRecordRev1(byte[] data, ProfileTable setup)
    {
        Profile profile = GetOrAddProfile(data, setup);
        profile.SetWeight((int)data[1]);
        profile.SetLevel((int)data[2]);
        profile.SetGroup((int)ByteReader.ReadUInt16(data, 3));
        profile.SetRetryLimit((int)data[5]);
        int minRetries = data[6];
        if (minRetries == 255)
        {
            minRetries = 15;
        }
        profile.SetMinRetries(minRetries);
        profile.SetTimeout((int)data[7]);
        profile.Name = ByteReader.ReadString(data, 8, 32);
        return true;
    }

    /// <summary>
    /// Shared find-or-create for both unit layouts, keyed by byte 0. A new profile is added to the
    /// table before the caller sets any of its fields.
    /// </summary>
    private static Profile GetOrAddProfile(byte[] data, ProfileTable setup)
    {
        int id = data[0];
        Profile profile = setup.FindProfile(id);
        if (profile == null)
        {
            profile = new Profile();
            profile.ID = id;
            setup.AddEntry(profile);
        }
        return profile;
    }

    #endregion 本体設定

    #region 連絡先・受信グループ

    /// <summary>
    /// Analog records use a one-byte id with the name at 1-32. Other types use a 16-bit id with the
    /// name at 2-33. Both layouts place the call type at byte 37 and the alert at 38.
    /// </summary>
    public static bool ReadSignalRecord(byte[] data, SignalTypes signalType, CallDefinitionList calls)
    {
        int id;
        if (signalType == SignalTypes.Analog)
        {
            id = data[0];
        }
        else
        {
            id = ByteReader.ReadUInt16(data, 0);
        }

        CallDefinition call = calls.FindById(id);
        if (call == null)
        {
            // A missing id creates a new entry through the list, which is added before its fields
            // are filled. Its call type is then replaced by byte 37 in either branch.
            call = calls.Create(CallTypes.Group, false);
            call.ID = id;
            calls.AddEntry(call);
        }

        if (signalType == SignalTypes.Analog)
        {
            call.Name = ByteReader.ReadString(data, 1, 32);
            // The analog call id is 16 bits at 34-35 and is followed by the ring style at 36,
            // which the digital layout does not have.
            call.GetCallId().SetValue((int)ByteReader.ReadUInt16(data, 34));
            call.SetRingStyle((int)data[36]);
            call.SetCallType((CallTypes)data[37]);
            call.SetCallAlert((int)data[38]);
            return true;
        }

        call.Name = ByteReader.ReadString(data, 2, 32);
        // The digital call id is a 3-byte value at 34-36, taking the place of the analog id and
        // ring style.
        call.GetCallId().SetValue(ByteReader.ReadUInt(data, 34, 3));
        call.SetCallType((CallTypes)data[37]);
        call.SetCallAlert((int)data[38]);
        return true;
    }

    /// <summary>
    /// Version 0 layout: one-byte zone id, members from byte 1, member count at 33 and name at 34.
    /// The name is stored before the members, so it stays even when member reading returns false.
    /// </summary>
    public static bool ReadZoneRecord(byte[] data, IoEntryList lists)
    {
        IoEntry entry = GetOrAddIoEntry(data[0], lists);
        entry.Name = ByteReader.ReadString(data, 34, 32);
        return ReadIoMembers(data, lists, entry, data[33], 1);
    }

    /// <summary>
    /// Version 1 layout: 16-bit zone id, members from byte 2, count at 34, name at 35.
    /// </summary>
    public static bool ReadZoneRecordRev1(byte[] data, IoEntryList lists)
    {
        IoEntry entry = GetOrAddIoEntry(ByteReader.ReadUInt16(data, 0), lists);
        entry.Name = ByteReader.ReadString(data, 35, 32);
        return ReadIoMembers(data, lists, entry, data[34], 2);
    }

    private static IoEntry GetOrAddIoEntry(int id, IoEntryList lists)
    {
        IoEntry entry = lists.FindById(id);
        if (entry == null)
        {
            entry = new IoEntry();
            entry.ID = id;
            lists.AddEntry(entry);
        }
        return entry;
    }

    /// <summary>
    /// Reads the smaller of GetMaxMembers() and count two-byte ids, starting at offset. The first
    /// id equal to CallDefinition.NoneId() stops the read with false, and ids added before it stay
    /// on the entry. With count 3 and the second id equal to NoneId, one member is added and false
    /// is returned.
    /// </summary>
    private static bool ReadIoMembers(byte[] data, IoEntryList lists, IoEntry entry, int count, int offset)
    {
        for (int i = 0; i < lists.GetMaxMembers() && i < count; i++)
        {
            int member = ByteReader.ReadUInt16(data, offset + i * 2);
            if (member != CallDefinition.NoneId())
            {
                entry.AddMember(member);
            }
            else
            {
                return false;
            }
        }
        return true;
    }

    #endregion 連絡先・受信グループ

    #region ゾーン

    /// <summary>
    /// Version 0 layout: id at byte 0, name at 1-32, a 16-bit slot bitmap at 33-34 and one-byte
    /// slot ids at 35-50. Unlike the later versions, it adds a new descriptor with the one-argument
    /// AddDescriptor and never sets its visibility.
    /// </summary>
    public static bool ReadSignalSlots(byte[] data, SignalSettingList list)
    {
        int id = data[0];
        SignalDescriptor descriptor = list.FindDescriptor(id);
        if (descriptor == null)
        {
            descriptor = new SignalDescriptor();
            descriptor.ID = id;
            list.AddDescriptor(descriptor);
        }
        descriptor.Name = ByteReader.ReadString(data, 1, 32);
        return ReadSlotMembers(data, list, descriptor, ByteReader.ToBitArray(data, 33, 2), 16, 35, false);
    }

    /// <summary>
    /// The same 16 one-byte slots as version 0, plus a visibility byte at 51 that is read only when
    /// the record is at least 52 bytes long.
    /// </summary>
    public static bool ReadSignalSlotsExtended(byte[] data, SignalSettingList list)
    {
        SignalDescriptor descriptor = GetOrAddDescriptor(data, list, 52, 51);
        return ReadSlotMembers(data, list, descriptor, ByteReader.ToBitArray(data, 33, 2), 16, 35, false);
    }

    /// <summary>
    /// Sixteen slots with two-byte ids at bytes 35-66, and the visibility byte at 67.
    /// </summary>
    public static bool ReadSignalSlotsWide(byte[] data, SignalSettingList list)
    {
        SignalDescriptor descriptor = GetOrAddDescriptor(data, list, 68, 67);
        return ReadSlotMembers(data, list, descriptor, ByteReader.ToBitArray(data, 33, 2), 16, 35, true);
    }

    public static bool ReadSignalSlots128(byte[] data, SignalSettingList list)
    {
        // 16 bitmap bytes give 128 slots, whose two-byte ids fill 49-304; the visibility byte
        // follows at 305 only if the record reaches 306 bytes.
        SignalDescriptor descriptor = GetOrAddDescriptor(data, list, 306, 305);
        return ReadSlotMembers(data, list, descriptor, ByteReader.ToBitArray(data, 33, 16), 128, 49, true);
    }

    /// <summary>
    /// Eight bitmap bytes at 33-40 give 64 slots, whose two-byte ids fill bytes 41-168. Visibility
    /// is read from byte 169 when the record reaches 170 bytes.
    /// </summary>
    public static bool ReadSignalSlots64(byte[] data, SignalSettingList list)
    {
        SignalDescriptor descriptor = GetOrAddDescriptor(data, list, 170, 169);
        return ReadSlotMembers(data, list, descriptor, ByteReader.ToBitArray(data, 33, 8), 64, 41, true);
    }

    /// <summary>
    /// Visibility is taken only when the descriptor is created; an existing descriptor keeps its
    /// visibility and only its name is refreshed. A record shorter than minLength makes a new
    /// descriptor hidden instead of reading past the end of the data.
    /// </summary>
    private static SignalDescriptor GetOrAddDescriptor(byte[] data, SignalSettingList list, int minLength, int visibleIndex)
    {
        int id = data[0];
        SignalDescriptor descriptor = list.FindDescriptor(id);
        if (descriptor == null)
        {
            descriptor = new SignalDescriptor();
            descriptor.ID = id;
            if (data.Length < minLength)
            {
                descriptor.SetVisible(false);
            }
            else
            {
                descriptor.SetVisible(ByteReader.ToBool(data[visibleIndex]));
            }
            list.AddDescriptor(descriptor, true);
        }
        descriptor.Name = ByteReader.ReadString(data, 1, 32);
        return descriptor;
    }

    /// <summary>
    /// For each of count slots the id is read whether or not the slot is in use. Narrow slot 3
    /// reads byte offset + 3, and wide slot 3 reads bytes offset + 6 and + 7. A used slot whose id
    /// the list does not know gets a placeholder setting with slot number i + 1, added to this
    /// descriptor; ReplaceSignal later swaps these placeholders for full channel records.
    /// </summary>
    private static bool ReadSlotMembers(byte[] data, SignalSettingList list, SignalDescriptor descriptor, BitArray used, int count, int offset, bool wideIds)
    {
        for (int i = 0; i < count; i++)
        {
            int signalId = wideIds ? ByteReader.ReadUInt16(data, i * 2 + offset) : data[i + offset];
            if (used[i])
            {
                SignalSetting setting = list.FindSignal(signalId);
                if (setting == null)
                {
                    setting = new SignalSetting();
                    setting.ID = signalId;
                    setting.SetSlotNumber(i + 1);
                    descriptor.GetHolder().Add(setting);
                }
                else if (!descriptor.GetHolder().Contains(signalId))
                {
                    // An id that the list already knows but this descriptor does not hold ends the
                    // read with false. Later slots are not processed, but placeholders already
                    // added stay in the descriptor.
                    return false;
                }
            }
        }
        return true;
    }

    #endregion ゾーン

    #region チャンネル

    /// <summary>
    /// Version 0 channel. Byte 0 is a one-byte id, and type byte 1 means analog when it equals 1
    /// and digital otherwise. Frequencies and power take bytes 2-10. Analog reads its flags at 11
    /// and tones at 12-18, digital reads 11-17, byte 19 holds the scan flags, and the timeout and
    /// name start at 20.
    /// </summary>
    public static bool ReadSignalValue(byte[] data, SignalSettingList list)
    {
        // A new setting is built for every record, so fields that this layout does not carry keep
        // whatever the SignalSetting constructor gives them.
        SignalSetting setting = new SignalSetting();
        int id = data[0];
        setting.SetSignalType(data[1] == 1 ? SignalTypes.Analog : SignalTypes.Digital);
        ReadFrequencies(data, setting, 2);
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogFlags(data, setting, 11, true);
            ReadAnalogTones(data, setting, 12);
        }
        else
        {
            ReadLegacyDigital(data, setting);
        }

        // The scan flags use the narrow one-byte layout; versions 0 and 1 carry no GPS bits.
        ReadScanFlags(ByteReader.ToBitArray(data, 19, 1), setting, false);
        ReadTimeoutAndName(data, setting, 20);
        // The parsed setting is kept only if a zone already holds this id. Otherwise it is
        // dropped, and the method still returns true.
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Version 1 takes the type byte as the enum value itself. The analog fields sit at 18-25,
    /// after the digital block at 11-17, so a mixed channel can carry both blocks.
    /// </summary>
    public static bool ReadSignalValueRev1(byte[] data, SignalSettingList list)
    {
        SignalSetting setting = new SignalSetting();
        int id = data[0];
        setting.SetSignalType((SignalTypes)data[1]);
        ReadFrequencies(data, setting, 2);
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogFlags(data, setting, 18, true);
            ReadAnalogTones(data, setting, 19);
        }
        else if (setting.GetSignalType() == SignalTypes.Digital)
        {
            ReadLegacyDigital(data, setting);
        }
        else
        {
            // For types other than analog and digital both blocks are read. The analog flags are
            // read without the RX-only bit, so the value the digital block set stays.
            ReadLegacyDigital(data, setting);
            ReadAnalogFlags(data, setting, 18, false);
            ReadAnalogTones(data, setting, 19);
        }

        ReadScanFlags(ByteReader.ToBitArray(data, 26, 1), setting, false);
        ReadTimeoutAndName(data, setting, 27);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Versions 2 and up start with ReadSignalHeader and read the digital core at 12-14. Version 2
    /// then has io entry 15-16, contact 17-18, modes 19-20, messaging 21-22, analog options 23-29,
    /// analog tail 30-37, scan and GPS bits 38-39, GPS system id 40-41, and timeout and name from
    /// 42.
    /// </summary>
    public static bool ReadSignalValueRev2(byte[] data, SignalSettingList list)
    {
        int id;
        SignalSetting setting = ReadSignalHeader(data, out id);
        // An analog-only channel skips bytes 12-22 entirely; those bytes are read only when the
        // type includes digital.
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogOptions(data, setting, 23);
            // RX-only is read from the analog flags here, because no digital block has set it for
            // an analog-only channel.
            ReadAnalogTail(data, setting, 30, true);
        }
        else if (setting.GetSignalType() == SignalTypes.Digital)
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 15));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 17));
            ReadDigitalModes(data, setting, 19, false, false);
            ReadMessaging(data, setting, 21);
        }
        else
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 15));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 17));
            ReadDigitalModes(data, setting, 19, false, false);
            ReadMessaging(data, setting, 21);
            ReadAnalogOptions(data, setting, 23);
            ReadAnalogTail(data, setting, 30, true);
        }

        // Two bytes are read because the GPS flags sit at bits 8-10. The wide scan layout applies
        // in this version.
        BitArray bits = ByteReader.ToBitArray(data, 38, 2);
        ReadScanFlags(bits, setting, true);
        ReadGpsFlags(bits, setting);
        setting.SetGpsSystemId(ByteReader.ReadUInt16(data, 40));
        ReadTimeoutAndName(data, setting, 42);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Version 4 narrows the io entry id to byte 15 and drops both the messaging block and the GPS
    /// system id. The analog options move to 20-26, the tail to 27-34, the flags to 35-36 and the
    /// timeout to 37; the scan flags use the narrow layout.
    /// </summary>
    public static bool ReadSignalValueRev4(byte[] data, SignalSettingList list)
    {
        int id;
        SignalSetting setting = ReadSignalHeader(data, out id);
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogOptions(data, setting, 20);
            ReadAnalogTail(data, setting, 27, true);
        }
        else if (setting.GetSignalType() == SignalTypes.Digital)
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)data[15]);
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 16));
            ReadDigitalModes(data, setting, 18, false, false);
        }
        else
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)data[15]);
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 16));
            ReadDigitalModes(data, setting, 18, false, false);
            ReadAnalogOptions(data, setting, 20);
            ReadAnalogTail(data, setting, 27, true);
        }

        BitArray bits = ByteReader.ToBitArray(data, 35, 2);
        ReadScanFlags(bits, setting, false);
        ReadGpsFlags(bits, setting);
        ReadTimeoutAndName(data, setting, 37);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Version 5 has no analog options block: the tail is at 20-27, the flags at 28-29 and the
    /// timeout at 30. Only a pure digital channel reads the direct flags.
    /// </summary>
    public static bool ReadSignalValueRev5(byte[] data, SignalSettingList list)
    {
        int id;
        SignalSetting setting = ReadSignalHeader(data, out id);
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogTail(data, setting, 20, true);
        }
        else if (setting.GetSignalType() == SignalTypes.Digital)
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)data[15]);
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 16));
            ReadDigitalModes(data, setting, 18, true, false);
        }
        else
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)data[15]);
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 16));
            ReadDigitalModes(data, setting, 18, false, false);
            // Passing false keeps the RX-only bit that ReadDigitalCore set for the mixed channel.
            ReadAnalogTail(data, setting, 20, false);
        }

        BitArray bits = ByteReader.ToBitArray(data, 28, 2);
        ReadScanFlags(bits, setting, false);
        ReadGpsFlags(bits, setting);
        ReadTimeoutAndName(data, setting, 30);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Version 6 matches version 2 without the messaging block, so the options start at 21, the
    /// tail at 28, the flags at 36, the GPS system id at 38 and the timeout at 40.
    /// </summary>
    public static bool ReadSignalValueRev6(byte[] data, SignalSettingList list)
    {
        int id;
        SignalSetting setting = ReadSignalHeader(data, out id);
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogOptions(data, setting, 21);
            ReadAnalogTail(data, setting, 28, true);
        }
        else if (setting.GetSignalType() == SignalTypes.Digital)
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 15));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 17));
            ReadDigitalModes(data, setting, 19, false, false);
        }
        else
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 15));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 17));
            ReadDigitalModes(data, setting, 19, false, false);
            ReadAnalogOptions(data, setting, 21);
            ReadAnalogTail(data, setting, 28, true);
        }

        BitArray bits = ByteReader.ToBitArray(data, 36, 2);
        ReadScanFlags(bits, setting, true);
        ReadGpsFlags(bits, setting);
        setting.SetGpsSystemId(ByteReader.ReadUInt16(data, 38));
        ReadTimeoutAndName(data, setting, 40);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Version 7 shares its channel body with version 8 through ReadRev7Body, then reads the flags
    /// at 29-30, the GPS system id at 31-32 and the timeout at 33.
    /// </summary>
    public static bool ReadSignalValueRev7(byte[] data, SignalSettingList list)
    {
        int id;
        SignalSetting setting = ReadSignalHeader(data, out id);
        ReadRev7Body(data, setting);

        BitArray bits = ByteReader.ToBitArray(data, 29, 2);
        ReadScanFlags(bits, setting, true);
        ReadGpsFlags(bits, setting);
        setting.SetGpsSystemId(ByteReader.ReadUInt16(data, 31));
        ReadTimeoutAndName(data, setting, 33);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Version 8 packs the flag bits differently from both ReadScanFlags and ReadGpsFlags: a 3-bit
    /// admit criteria at bit 1, the scan list at bits 4-7, lone worker at bit 8 and GPS at bits
    /// 9-11. That is why it sets them inline.
    /// </summary>
    public static bool ReadSignalValueRev8(byte[] data, SignalSettingList list)
    {
        int id;
        SignalSetting setting = ReadSignalHeader(data, out id);
        ReadRev7Body(data, setting);

        BitArray bits = ByteReader.ToBitArray(data, 29, 2);
        setting.SetScanEnabled(bits[0]);
        setting.SetAdmitCriteria(ByteReader.GetBits(bits, 1, 3));
        setting.SetScanListId(ByteReader.GetBits(bits, 4, 4));
        setting.SetLoneWorker(bits[8]);
        setting.SetGpsEnabled(bits[9]);
        setting.SetGpsSend(bits[10]);
        setting.SetGpsReceive(bits[11]);
        setting.SetGpsSystemId(ByteReader.ReadUInt16(data, 31));
        ReadTimeoutAndName(data, setting, 33);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Version 9 uses the version 2 layout. A pure digital channel also reads the direct flags and
    /// direct mode, and the scan bits are set inline in the wide layout so the admit criteria can
    /// be logged between them.
    /// </summary>
    public static bool ReadSignalValueRev9(byte[] data, SignalSettingList list)
    {
        int id;
        SignalSetting setting = ReadSignalHeader(data, out id);
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogOptions(data, setting, 23);
            ReadAnalogTail(data, setting, 30, true);
        }
        else if (setting.GetSignalType() == SignalTypes.Digital)
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 15));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 17));
            // Only the pure digital case reads the direct flags and direct mode, so the
            // talk-around mode is derived only on this path.
            ReadDigitalModes(data, setting, 19, true, true);
            ReadMessaging(data, setting, 21);
            // The emergency system read by ReadMessaging is logged for digital channels.
            DebugLog.Write(string.Format(ResourceStrings.Get(2841413), setting.GetEmergencySystem()));
        }
        else
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 15));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 17));
            ReadDigitalModes(data, setting, 19, false, false);
            ReadMessaging(data, setting, 21);
            ReadAnalogOptions(data, setting, 23);
            ReadAnalogTail(data, setting, 30, true);
        }

        BitArray bits = ByteReader.ToBitArray(data, 38, 2);
        setting.SetScanEnabled(bits[0]);
        setting.SetAdmitCriteria(ByteReader.GetBits(bits, 1, 2));
        DebugLog.Write(string.Format(ResourceStrings.Get(2841455), setting.GetAdmitCriteria()));
        setting.SetLoneWorker(bits[3]);
        setting.SetScanListId(ByteReader.GetBits(bits, 4, 4));
        ReadGpsFlags(bits, setting);
        setting.SetGpsSystemId(ByteReader.ReadUInt16(data, 40));
        ReadTimeoutAndName(data, setting, 42);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    /// Version 10 inserts an SMS mode byte at 15, so every later field moves one byte: io entry
    /// 16-17, contact 18-19, modes 20-21, messaging 22-23, options 24-30, tail 31-38, flags 39-40,
    /// GPS system id 41-42 and timeout 43.
    /// </summary>
    public static bool ReadSignalValueRev10(byte[] data, SignalSettingList list)
    {
        int id;
        SignalSetting setting = ReadSignalHeader(data, out id);
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogOptions(data, setting, 24);
            ReadAnalogTail(data, setting, 31, true);
        }
        else if (setting.GetSignalType() == SignalTypes.Digital)
        {
            ReadDigitalCore(data, setting);
            setting.SetSmsMode((int)data[15]);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 16));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 18));
            ReadDigitalModes(data, setting, 20, true, true);
            ReadMessaging(data, setting, 22);
            DebugLog.Write(string.Format(ResourceStrings.Get(2841413), setting.GetEmergencySystem()));
        }
        else
        {
            ReadDigitalCore(data, setting);
            setting.SetSmsMode((int)data[15]);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 16));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 18));
            // Mixed channels pass false for both, so analog talk-around, auto scan, direct mode
            // and talk-around mode are not set from this record.
            ReadDigitalModes(data, setting, 20, false, false);
            ReadMessaging(data, setting, 22);
            ReadAnalogOptions(data, setting, 24);
            ReadAnalogTail(data, setting, 31, true);
        }

        BitArray bits = ByteReader.ToBitArray(data, 39, 2);
        setting.SetScanEnabled(bits[0]);
        setting.SetAdmitCriteria(ByteReader.GetBits(bits, 1, 2));
        // The signal type and admit criteria are logged together, once the admit criteria has been
        // set.
        DebugLog.Write(string.Format(ResourceStrings.Get(2841495), setting.GetSignalType(), setting.GetAdmitCriteria()));
        setting.SetLoneWorker(bits[3]);
        setting.SetScanListId(ByteReader.GetBits(bits, 4, 4));
        ReadGpsFlags(bits, setting);
        setting.SetGpsSystemId(ByteReader.ReadUInt16(data, 41));
        ReadTimeoutAndName(data, setting, 43);
        ReplaceSignal(list, id, setting);
        return true;
    }

    /// <summary>
    ///     Rev7・Rev8 共通のアナログ／デジタル部を読み取ります。
    /// </summary>
    private static void ReadRev7Body(byte[] data, SignalSetting setting)
    {
        // Channel body for versions 7 and 8. The analog tail sits at 21-28 and the digital fields
        // at 12-20. Only a pure digital channel reads the direct flags, and the mixed case reads
        // the tail without RX-only.
        if (setting.GetSignalType() == SignalTypes.Analog)
        {
            ReadAnalogTail(data, setting, 21, true);
        }
        else if (setting.GetSignalType() == SignalTypes.Digital)
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 15));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 17));
            ReadDigitalModes(data, setting, 19, true, false);
        }
        else
        {
            ReadDigitalCore(data, setting);
            setting.SetIoEntryId((int)ByteReader.ReadUInt16(data, 15));
            setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 17));
            ReadDigitalModes(data, setting, 19, false, false);
            ReadAnalogTail(data, setting, 21, false);
        }
    }

    /// <summary>
    /// Shared start of versions 2 and up: a 16-bit id at bytes 0-1, returned through id and set on
    /// the new setting, the type at byte 2, and ReadFrequencies from 3, so the header ends at byte
    /// 11.
    /// </summary>
    private static SignalSetting ReadSignalHeader(byte[] data, out int id)
    {
        SignalSetting setting = new SignalSetting();
        id = ByteReader.ReadUInt16(data, 0);
        setting.ID = id;
        setting.SetSignalType((SignalTypes)data[2]);
        ReadFrequencies(data, setting, 3);
        return setting;
    }

    /// <summary>
    ///     受信周波数・送信周波数(Hz)と出力を読み取ります。
    /// </summary>
    private static void ReadFrequencies(byte[] data, SignalSetting setting, int offset)
    {
        // Raw values are divided by 1,000,000 in decimal, so 446006250 becomes 446.00625 without
        // binary rounding error. The power byte follows the two 4-byte values.
        setting.SetRxFrequency((decimal)ByteReader.ReadUInt32(data, offset) / 1000000m);
        setting.SetTxFrequency((decimal)ByteReader.ReadUInt32(data, offset + 4) / 1000000m);
        setting.SetPowerLevel((int)data[offset + 8]);
    }

    /// <summary>
    /// Reads the byte at offset: bandwidth bit 0, squelch bit 1, 2-bit scramble at 2-3, compander
    /// bit 4, busy lockout 5, VOX 6 and RX-only bit 7. Callers pass withRxOnly false when a digital
    /// block has already set RX-only, so that value is not overwritten.
    /// </summary>
    private static void ReadAnalogFlags(byte[] data, SignalSetting setting, int offset, bool withRxOnly)
    {
        BitArray bits = ByteReader.ToBitArray(data, offset, 1);
        setting.SetBandwidth(ByteReader.GetBits(bits, 0, 1));
        setting.SetSquelchLevel(ByteReader.GetBits(bits, 1, 1));
        setting.SetScrambleMode(ByteReader.GetBits(bits, 2, 2));
        setting.SetCompander(ByteReader.GetBits(bits, 4, 1));
        setting.SetBusyLockout(bits[5]);
        setting.SetVoxEnabled(bits[6]);
        if (withRxOnly)
        {
            setting.SetRxOnly(bits[7]);
        }
    }

    /// <summary>
    /// Used only by versions 0 and 1. Reverse burst is a whole byte at offset, the 2-byte tones are
    /// at +1 and +3, and the signaling id is at +5, 7 bytes in all.
    /// </summary>
    private static void ReadAnalogTones(byte[] data, SignalSetting setting, int offset)
    {
        setting.SetReverseBurst(ByteReader.ToBool(data[offset]));
        setting.SetRxTone(RequestContext.ReadTone(data, offset + 1));
        setting.SetTxTone(RequestContext.ReadTone(data, offset + 3));
        setting.SetSignalingId((int)ByteReader.ReadUInt16(data, offset + 5));
    }

    /// <summary>
    /// Seven consecutive bytes, one for each decode option.
    /// </summary>
    private static void ReadAnalogOptions(byte[] data, SignalSetting setting, int offset)
    {
        setting.SetDecodeOption1((int)data[offset]);
        setting.SetDecodeOption2((int)data[offset + 1]);
        setting.SetDecodeOption3((int)data[offset + 2]);
        setting.SetDecodeOption4((int)data[offset + 3]);
        setting.SetDecodeOption5((int)data[offset + 4]);
        setting.SetDecodeOption6((int)data[offset + 5]);
        setting.SetDecodeOption7((int)data[offset + 6]);
    }

    /// <summary>
    /// An 8-byte block: flags at offset, then a byte whose bit 0 is reverse burst followed by two
    /// 3-bit tail fields, tones at +2 and +4, and the signaling id at +6. Reverse burst here is a
    /// single bit, not the whole byte that ReadAnalogTones uses.
    /// </summary>
    private static void ReadAnalogTail(byte[] data, SignalSetting setting, int offset, bool withRxOnly)
    {
        ReadAnalogFlags(data, setting, offset, withRxOnly);
        BitArray bits = ByteReader.ToBitArray(data, offset + 1, 1);
        setting.SetReverseBurst(bits[0]);
        setting.SetTailSelect(ByteReader.GetBits(bits, 1, 3));
        setting.SetTailPhase(ByteReader.GetBits(bits, 4, 3));
        setting.SetRxTone(RequestContext.ReadTone(data, offset + 2));
        setting.SetTxTone(RequestContext.ReadTone(data, offset + 4));
        setting.SetSignalingId((int)ByteReader.ReadUInt16(data, offset + 6));
    }

    /// <summary>
    /// Digital block of versions 0 and 1 at fixed bytes 11-17: color code, a flag byte, key index,
    /// a one-byte io entry id, a 16-bit contact id, and a byte holding the private-call and
    /// talk-around bits.
    /// </summary>
    private static void ReadLegacyDigital(byte[] data, SignalSetting setting)
    {
        setting.SetColorCode((int)data[11]);
        BitArray bits = ByteReader.ToBitArray(data, 12, 1);
        setting.SetRxOnly(bits[0]);
        setting.SetSlot(ByteReader.GetBits(bits, 1, 1));
        setting.SetDualCapacity(bits[2]);
        setting.SetEncryption(bits[3]);
        setting.SetDataCall(bits[4]);
        setting.SetAlarmMode(ByteReader.GetBits(bits, 5, 1));
        setting.SetEncryptionType(ByteReader.GetBits(bits, 6, 2));
        setting.SetEncryptionKeyIndex((int)data[13]);
        setting.SetIoEntryId((int)data[14]);
        setting.SetCallDefinitionId((int)ByteReader.ReadUInt16(data, 15));
        bits = ByteReader.ToBitArray(data, 17, 1);
        setting.SetPrivateCall(bits[0]);
        setting.SetTalkAround(bits[1]);
    }

    /// <summary>
    /// Digital block of versions 2 and up at bytes 12-14, after the 12-byte header. Bit 5 of the
    /// flag byte is read as AlarmEnabled here, while the legacy block reads it as a 1-bit alarm
    /// mode.
    /// </summary>
    private static void ReadDigitalCore(byte[] data, SignalSetting setting)
    {
        setting.SetColorCode((int)data[12]);
        BitArray bits = ByteReader.ToBitArray(data, 13, 1);
        setting.SetRxOnly(bits[0]);
        setting.SetSlot(ByteReader.GetBits(bits, 1, 1));
        setting.SetDualCapacity(bits[2]);
        setting.SetEncryption(bits[3]);
        setting.SetDataCall(bits[4]);
        setting.SetAlarmEnabled(bits[5]);
        setting.SetEncryptionType(ByteReader.GetBits(bits, 6, 2));
        setting.SetEncryptionKeyIndex((int)data[14]);
    }

    /// <summary>
    /// Reads two bytes at offset: PTT id and talk-around at bits 0-1, optional bits 2-3 and 5, and
    /// four 2-bit fields at bits 8-15. Bits 4, 6 and 7 are not read.
    /// </summary>
    private static void ReadDigitalModes(byte[] data, SignalSetting setting, int offset, bool withDirectFlags, bool withDirectMode)
    {
        BitArray bits = ByteReader.ToBitArray(data, offset, 2);
        setting.SetPttIdEnabled(bits[0]);
        setting.SetTalkAround(bits[1]);
        if (withDirectFlags)
        {
            setting.SetAnalogTalkAround(bits[2]);
            setting.SetAutoScan(bits[3]);
        }
        if (withDirectMode)
        {
            setting.SetDirectMode(bits[5]);
            // Analog talk-around takes precedence when the mode is derived: bits 2 and 5 both set
            // give 1, only bit 5 gives 2, and neither gives 0. Every caller that passes
            // withDirectMode also passes withDirectFlags, so bit 2 has just been read from this
            // record.
            if (setting.GetAnalogTalkAround())
            {
                setting.SetTalkAroundMode(1);
            }
            else if (setting.GetDirectMode())
            {
                setting.SetTalkAroundMode(2);
            }
            else
            {
                setting.SetTalkAroundMode(0);
            }
        }
        setting.SetPttIdMode(ByteReader.GetBits(bits, 8, 2));
        setting.SetAnalogMode(ByteReader.GetBits(bits, 10, 2));
        setting.SetDirectSlot(ByteReader.GetBits(bits, 12, 2));
        setting.SetScanMode(ByteReader.GetBits(bits, 14, 2));
    }

    /// <summary>
    /// Reads the byte at offset: SMS enable, a priority bit, a 3-bit SMS format at bits 2-4, and
    /// three flags. The emergency system is the whole next byte.
    /// </summary>
    private static void ReadMessaging(byte[] data, SignalSetting setting, int offset)
    {
        BitArray bits = ByteReader.ToBitArray(data, offset, 1);
        setting.SetSmsEnabled(bits[0]);
        setting.SetPriorityMode(ByteReader.GetBits(bits, 1, 1));
        setting.SetSmsFormat(ByteReader.GetBits(bits, 2, 3));
        setting.SetGroupListEnabled(bits[5]);
        setting.SetContactLock(bits[6]);
        setting.SetKeyLock(bits[7]);
        setting.SetEmergencySystem((int)data[offset + 1]);
    }

    /// <summary>
    /// Narrow layout: 1-bit admit criteria, lone worker at bit 2, 5-bit scan list at bits 3-7. Wide
    /// layout: 2-bit admit criteria, lone worker at bit 3, 4-bit scan list at bits 4-7. Both fit
    /// within the first byte.
    /// </summary>
    private static void ReadScanFlags(BitArray bits, SignalSetting setting, bool wide)
    {
        setting.SetScanEnabled(bits[0]);
        if (wide)
        {
            setting.SetAdmitCriteria(ByteReader.GetBits(bits, 1, 2));
            setting.SetLoneWorker(bits[3]);
            setting.SetScanListId(ByteReader.GetBits(bits, 4, 4));
        }
        else
        {
            setting.SetAdmitCriteria(ByteReader.GetBits(bits, 1, 1));
            setting.SetLoneWorker(bits[2]);
            setting.SetScanListId(ByteReader.GetBits(bits, 3, 5));
        }
    }

    /// <summary>
    /// Needs a BitArray of at least 11 bits, so callers pass the two-byte flag field.
    /// </summary>
    private static void ReadGpsFlags(BitArray bits, SignalSetting setting)
    {
        setting.SetGpsEnabled(bits[8]);
        setting.SetGpsSend(bits[9]);
        setting.SetGpsReceive(bits[10]);
    }

    private static void ReadTimeoutAndName(byte[] data, SignalSetting setting, int offset)
    {
        // The timeout byte counts in steps of 15, so 4 gives 60. The rekey byte follows, and the
        // 32-byte name starts two bytes after offset.
        setting.SetTotSeconds(data[offset] * 15);
        setting.SetRekeyDelay((int)data[offset + 1]);
        setting.Name = ByteReader.ReadString(data, offset + 2, 32);
    }

    /// <summary>
    ///     ゾーンに登録済みのチャンネルを読み取った内容で置き換えます。
    /// </summary>
    private static void ReplaceSignal(SignalSettingList list, int id, SignalSetting setting)
    {
        // Only the first descriptor that holds the id is updated, because of the break. The new
        // setting takes over that entry's slot number, so a channel read after its zone keeps the
        // slot the zone record assigned.
        foreach (SignalDescriptor descriptor in list)
        {
            if (descriptor.GetHolder().Contains(id))
            {
                SignalSetting existing = descriptor.GetHolder()[id];
                setting.SetSlotNumber(existing.GetSlotNumber());
                descriptor.GetHolder().Replace(existing, setting);
                break;
            }
        }
    }

    #endregion チャンネル

    #region その他のテーブル

    /// <summary>
    /// Hold time counts in steps of 500, so 2 gives 1000.
    /// </summary>
    public static bool ReadOutputRecord(byte[] data, OutputSettings settings)
    {
        settings.SetHoldTime(data[0] * 500);
        settings.SetHoldEnabled(ByteReader.ToBool(data[1]));
        return true;
    }

    /// <summary>
    /// Byte 1 must equal SignalSetting.SelectedId(), or the read stops with false before any other
    /// field is set. By then GetOrAddGroup has already created and added the entry.
    /// </summary>
    public static bool ReadGroupRecord(byte[] data, GroupEntryList groups)
    {
        GroupEntry entry = GetOrAddGroup(data[0], groups);
        if (data[1] == SignalSetting.SelectedId())
        {
            entry.AddMember(SignalSetting.SelectedId());
        }
        else
        {
            return false;
        }

        // Members come from bytes 2-16, one byte each, up to the count at byte 20 minus one, since
        // slot 0 held the selected id; a count of 4 reads bytes 2, 3 and 4. A NoneId member ends
        // the read with false and leaves the later fields unset.
        for (int i = 1; i < 16 && i < data[20]; i++)
        {
            int member = data[1 + i];
            if (member != SignalSetting.NoneId())
            {
                entry.AddMember(member);
            }
            else
            {
                return false;
            }
        }

        entry.SetPriority((int)data[17]);
        entry.SetMode((int)data[18]);
        // The interval counts in steps of 250. The enabled flag, the alert and a 32-byte name at
        // 23-54 follow the count byte.
        entry.SetInterval(data[19] * 250);
        entry.SetEnabled(ByteReader.ToBool(data[21]));
        entry.SetAlert((int)data[22]);
        entry.Name = ByteReader.ReadString(data, 23, 32);
        return true;
    }

    /// <summary>
    /// Version 1 uses 16-bit member ids at 1-32 with the same 16-member cap, then priority 33-34,
    /// mode 35, hang time 37, count 38, enabled 39, alert 40-41 and name 42-73. Byte 36 is not
    /// read.
    /// </summary>
    public static bool ReadGroupRecordRev1(byte[] data, GroupEntryList groups)
    {
        GroupEntry entry = GetOrAddGroup(data[0], groups);
        int first = ByteReader.ReadUInt16(data, 1);
        if (first == SignalSetting.SelectedId())
        {
            entry.AddMember(SignalSetting.SelectedId());
        }
        else
        {
            return false;
        }

        for (int i = 1; i < 16 && i < data[38]; i++)
        {
            // Member i is the 16-bit pair at 1 + 2i, so member 1 is bytes 3-4 and member 15 is
            // bytes 31-32.
            int member = ByteReader.ReadUInt16(data, 1 + i * 2);
            if (member != SignalSetting.NoneId())
            {
                entry.AddMember(member);
            }
            else
            {
                return false;
            }
        }

        entry.SetPriority((int)ByteReader.ReadUInt16(data, 33));
        entry.SetMode((int)data[35]);
        int hangTime = data[37] * 250;
        // Raw values 0, 1 or 2 give 0, 250 or 500, all stored as 500. A value of 3 or more keeps
        // its scaled value, so 3 gives 750.
        if (hangTime < 750)
        {
            hangTime = 500;
        }
        entry.SetInterval(hangTime);
        entry.SetEnabled(ByteReader.ToBool(data[39]));
        entry.SetAlert((int)ByteReader.ReadUInt16(data, 40));
        entry.Name = ByteReader.ReadString(data, 42, 32);
        return true;
    }

    /// <summary>
    /// Version 2 raises the cap to 44 members at 1-88, followed by priority 89-90, a 16-bit mode
    /// 91-92, interval 93, count 94, enabled 95, alert 96-97 and name 98-129. Its interval has no
    /// lower clamp.
    /// </summary>
    public static bool ReadGroupRecordRev2(byte[] data, GroupEntryList groups)
    {
        GroupEntry entry = GetOrAddGroup(data[0], groups);
        int first = ByteReader.ReadUInt16(data, 1);
        if (first == SignalSetting.SelectedId())
        {
            entry.AddMember(SignalSetting.SelectedId());
        }
        else
        {
            return false;
        }

        for (int i = 1; i < 44 && i < data[94]; i++)
        {
            int member = ByteReader.ReadUInt16(data, 1 + i * 2);
            if (member != SignalSetting.NoneId())
            {
                entry.AddMember(member);
            }
            else
            {
                return false;
            }
        }

        entry.SetPriority((int)ByteReader.ReadUInt16(data, 89));
        entry.SetMode((int)ByteReader.ReadUInt16(data, 91));
        entry.SetInterval(data[93] * 250);
        entry.SetEnabled(ByteReader.ToBool(data[95]));
        entry.SetAlert((int)ByteReader.ReadUInt16(data, 96));
        entry.Name = ByteReader.ReadString(data, 98, 32);
        return true;
    }

    /// <summary>
    /// Find-or-create by id. A new entry is added to the list before the caller has validated the
    /// rest of the record.
    /// </summary>
    private static GroupEntry GetOrAddGroup(int id, GroupEntryList groups)
    {
        GroupEntry entry = groups.FindById(id);
        if (entry == null)
        {
            entry = new GroupEntry();
            entry.ID = id;
            groups.AddEntry(entry);
        }
        return entry;
    }

    /// <summary>
    /// Four bytes give 32 bits, and the network id is the 8-bit field starting at bit 16.
    /// </summary>
    public static bool ReadNetworkRecord(byte[] data, NetworkSettings settings)
    {
        BitArray bits = ByteReader.ToBitArray(data, 0, 4);
        settings.SetNetworkId(ByteReader.GetBits(bits, 16, 8));
        // Bit 25 clear gives mode 0; when it is set, bit 26 chooses 2 over 1.
        if (bits[25])
        {
            settings.SetMode(bits[26] ? 2 : 1);
        }
        else
        {
            settings.SetMode(0);
        }
        settings.SetAddress(ByteReader.ReadUInt32(data, 4));
        settings.SetPort((int)data[8]);
        settings.SetTimeout((int)data[9]);
        // The 25-byte server name at 10-34 is decoded without trimming, so trailing zero bytes
        // stay as characters.
        settings.SetServerName(Encoding.ASCII.GetString(data, 10, 25));
        return true;
    }

    public static bool ReadSwitchRecord(byte[] data, SwitchSettings settings)
    {
        BitArray bits = ByteReader.ToBitArray(data, 0, 1);
        settings.SetEnabled(bits[0]);
        return true;
    }

    /// <summary>
    /// Keys are found by byte 1. A new key also takes its order id from byte 0, while an existing
    /// key keeps the order id it already has.
    /// </summary>
    public static bool ReadChannelRecord(byte[] data, ChannelKeyList keys)
    {
        ChannelKey key = keys.FindKey((int)data[1]);
        DebugLog.Write(string.Format(ResourceStrings.Get(2841285), data[1]));
        if (key == null)
        {
            key = new ChannelKey(keys.GetKeyLength());
            key.OrderID = data[0];
            key.ID = data[1];
            keys.Add(key);
        }
        // The key text length comes from the list, and the 32-byte name follows immediately after
        // it; with a key length of 16 the name starts at byte 18.
        key.Key = Encoding.ASCII.GetString(data, 2, keys.GetKeyLength());
        int nameOffset = 2 + keys.GetKeyLength();
        key.Name = ByteReader.ReadString(data, nameOffset, 32);
        return true;
    }

    public static bool ReadLevelRecord(byte[] data, LevelSettings settings)
    {
        settings.SetEnabled(ByteReader.ToBool(data[0]));
        settings.SetLevel((int)data[1]);
        return true;
    }

    /// <summary>
    /// Version 1 adds a 16-bit threshold at bytes 2-3 after the version 0 fields.
    /// </summary>
    public static bool ReadLevelRecordRev1(byte[] data, LevelSettings settings)
    {
        settings.SetEnabled(ByteReader.ToBool(data[0]));
        settings.SetLevel((int)data[1]);
        settings.SetThreshold((int)ByteReader.ReadUInt16(data, 2));
        return true;
    }

    /// <summary>
    /// The name at 35-66 and the offset are set before the first member is checked, so they remain
    /// on the entry even when the read returns false.
    /// </summary>
    public static bool ReadBankRecord(byte[] data, AlarmEntryList alarms)
    {
        AlarmEntry entry = GetOrAddAlarm(data[0], alarms);
        entry.Name = ByteReader.ReadString(data, 35, 32);
        // The byte is 0-255, so the result is simply its negation: 12 gives -12.
        entry.SetOffset(-1 * Math.Abs((short)data[2]));
        int first = ByteReader.ReadUInt16(data, 3);
        if (first == SignalSetting.SelectedId())
        {
            entry.AddMember(SignalSetting.SelectedId());
        }
        else
        {
            return false;
        }

        // The member count is byte 1. Members from index 1 sit at 3 + 2i, so up to 15 more members
        // occupy bytes 5-34.
        for (int i = 1; i < 16 && i < data[1]; i++)
        {
            int member = ByteReader.ReadUInt16(data, i * 2 + 3);
            if (member != SignalSetting.NoneId())
            {
                entry.AddMember(member);
            }
            else
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Version 1 inserts a mode byte at 3, moving the members to 4-35 and the name to 36. The mode
    /// is stored only after the first member passes the check.
    /// </summary>
    public static bool ReadBankRecordRev1(byte[] data, AlarmEntryList alarms)
    {
        AlarmEntry entry = GetOrAddAlarm(data[0], alarms);
        entry.Name = ByteReader.ReadString(data, 36, 32);
        entry.SetOffset(-1 * Math.Abs((short)data[2]));
        int first = ByteReader.ReadUInt16(data, 4);
        if (first == SignalSetting.SelectedId())
        {
            entry.AddMember(SignalSetting.SelectedId());
        }
        else
        {
            return false;
        }

        entry.SetMode((int)data[3]);
        for (int i = 1; i < 16 && i < data[1]; i++)
        {
            int member = ByteReader.ReadUInt16(data, i * 2 + 4);
            if (member != SignalSetting.NoneId())
            {
                entry.AddMember(member);
            }
            else
            {
                return false;
            }
        }
        return true;
    }

    private static AlarmEntry GetOrAddAlarm(int id, AlarmEntryList alarms)
    {
        AlarmEntry entry = alarms.FindById(id);
        if (entry == null)
        {
            entry = new AlarmEntry();
            entry.ID = id;
            alarms.AddEntry(entry);
        }
        return entry;
    }

    /// <summary>
    /// Thresholds and limits are stored in tenths, so 25 gives 2.5. Bytes 1-3, 9-11, 45-47 and
    /// 58-59 are not read.
    /// </summary>
    public static bool ReadCurveRecord(byte[] data, LimitEntryList limits)
    {
        int id = data[0];
        LimitEntry entry = limits.FindById(id);
        if (entry == null)
        {
            entry = new LimitEntry();
            entry.ID = id;
            limits.AddEntry(entry);
        }
        entry.SetLowThreshold((decimal)data[4] / 10.0m);
        entry.SetHighThreshold((decimal)data[5] / 10.0m);
        entry.SetWarnThreshold((decimal)data[6] / 10.0m);
        entry.SetCriticalThreshold((decimal)data[7] / 10.0m);
        // The sample interval counts in steps of 10. A raw 0 is replaced by 40, while any other
        // byte keeps its scaled value, so 3 gives 30.
        int interval = data[8] * 10;
        if (interval == 0)
        {
            entry.SetSampleInterval(40);
        }
        else
        {
            entry.SetSampleInterval(interval);
        }
        entry.Name = ByteReader.ReadString(data, 12, 33);
        entry.SetOffset((decimal)data[48] / 10.0m);
        entry.SetEnabled(ByteReader.ToBool(data[49]));
        entry.SetFirstLimit((decimal)ByteReader.ReadUInt16(data, 50) / 10.0m);
        entry.SetSecondLimit((decimal)ByteReader.ReadUInt16(data, 52) / 10.0m);
        entry.SetThirdLimit((decimal)ByteReader.ReadUInt16(data, 54) / 10.0m);
        entry.SetFourthLimit((decimal)ByteReader.ReadUInt16(data, 56) / 10.0m);
        // The four actions are stored in columns: thresholds at 60-63, durations at 64-67 and
        // actions at 68-71. Action 2 therefore reads bytes 62, 66 and 70.
        for (int i = 0; i < 4; i++)
        {
            entry.GetActions()[i].SetThreshold((int)data[i + 60]);
            entry.GetActions()[i].SetDuration((int)data[i + 64]);
            entry.GetActions()[i].SetAction((int)data[i + 68]);
        }
        return true;
    }

    /// <summary>
    /// Low and high are 16-bit values in tenths at 4-7, and the name is 33 bytes at 8-40. Byte 3 is
    /// not read.
    /// </summary>
    public static bool ReadAlarmRecord(byte[] data, ScaleEntryList scales)
    {
        int id = data[0];
        ScaleEntry entry = scales.FindById(id);
        if (entry == null)
        {
            entry = new ScaleEntry();
            entry.ID = id;
            scales.AddEntry(entry);
        }
        entry.SetUnit((int)data[1]);
        entry.SetPrecision((int)data[2]);
        entry.SetLow((decimal)ByteReader.ReadUInt16(data, 4) / 10.0m);
        entry.SetHigh((decimal)ByteReader.ReadUInt16(data, 6) / 10.0m);
        entry.Name = ByteReader.ReadString(data, 8, 33);
        return true;
    }

    /// <summary>
    /// Five slots are stored as two columns, kinds at 4-8 and indices at 9-13. The entry's slot
    /// collection must hold five entries.
    /// </summary>
    public static bool ReadRouteRecord(byte[] data, UnitEntryList units)
    {
        int id = data[0];
        UnitEntry entry = units.FindById(id);
        if (entry == null)
        {
            entry = new UnitEntry();
            entry.ID = id;
            units.AddEntry(entry);
        }
        for (int i = 0; i < 5; i++)
        {
            entry.GetSlots()[i].SetKind((int)data[i + 4]);
            entry.GetSlots()[i].SetIndex((int)data[i + 9]);
        }
        return true;
    }

    /// <summary>
    /// The on and off times are 16-bit values in steps of 20, so 50 gives 1000. Byte 3 is not read.
    /// </summary>
    public static bool ReadRelayRecord(byte[] data, RelaySettings settings)
    {
        settings.SetMode((int)data[0]);
        settings.SetChannel((int)data[1]);
        settings.SetPolarity((int)data[2]);
        settings.SetOnTime(ByteReader.ReadUInt16(data, 4) * 20);
        settings.SetOffTime(ByteReader.ReadUInt16(data, 6) * 20);
        return true;
    }

    /// <summary>
    /// Delays count in steps of 10. The name is a 16-byte field at 4-19, decoded by NameCodec
    /// rather than by ReadString.
    /// </summary>
    public static bool ReadScheduleRecord(byte[] data, TriggerEntryList triggers)
    {
        int id = data[0];
        TriggerEntry entry = triggers.FindById(id);
        if (entry == null)
        {
            entry = new TriggerEntry();
            entry.ID = id;
            triggers.AddEntry(entry);
        }
        entry.SetOnDelay(data[1] * 10);
        entry.SetOffDelay(data[2] * 10);
        entry.Name = ReadEncodedName(data, 4);
        return true;
    }

    public static bool ReadMeterRecord(byte[] data, FilterEntryList filters)
    {
        int id = data[0];
        FilterEntry entry = filters.FindById(id);
        if (entry == null)
        {
            entry = new FilterEntry();
            entry.ID = id;
            filters.AddEntry(entry);
        }
        entry.SetInput((int)data[1]);
        entry.SetMode((int)data[2]);
        entry.SetGain((int)data[3]);
        entry.SetOffset((int)data[4]);
        entry.SetDelay(data[5] * 10);
        entry.SetAverage((int)data[6]);
        entry.SetEnabled(ByteReader.ToBool(data[7]));
        return true;
    }

    /// <summary>
    /// These records are keyed by a revision number taken from byte 0 rather than by an ID.
    /// </summary>
    public static bool ReadCameraRecord(byte[] data, SortableRecordList records)
    {
        int id = data[0];
        SortableRecord record = records.FindRecord(id);
        if (record == null)
        {
            record = new SortableRecord();
            record.SetRevision(id);
            records.AddEntry(record);
        }
        record.GetMetadata().SetType((int)data[4]);
        record.GetMetadata().SetFormat((int)data[5]);
        record.GetMetadata().SetWidth((int)data[6]);
        record.GetMetadata().SetHeight((int)data[7]);
        // Three 20-byte segments start at byte 8: kind at +0, a signed 16-bit value at +2, and an
        // encoded 16-byte label at +4. Segment 1 reads bytes 28, 30-31 and 32-47.
        for (int i = 0; i < 3; i++)
        {
            record.GetSegments()[i].SetKind((int)data[i * 20 + 8]);
            // The cast to short reinterprets the 16-bit value as signed in the default unchecked
            // context, so 65535 becomes -1.
            record.GetSegments()[i].SetValue((short)ByteReader.ReadUInt16(data, i * 20 + 10));
            record.GetSegments()[i].SetLabel(ReadEncodedName(data, i * 20 + 12));
        }
        return true;
    }

    public static bool ReadPanelRecord(byte[] data, CounterEntryList counters)
    {
        int id = data[0];
        CounterEntry entry = counters.FindById(id);
        if (entry == null)
        {
            entry = new CounterEntry();
            entry.ID = id;
            counters.AddEntry(entry);
        }
        entry.SetMode((int)data[1]);
        entry.SetLimit(data[2] * 20);
        entry.SetEnabled(ByteReader.ToBool(data[3]));
        return true;
    }

    /// <summary>
    /// Sixteen 16-bit values at 12-43 are stored as tenths. A raw 0 is replaced by 2879 first, so
    /// it is stored as 287.9.
    /// </summary>
    public static bool ReadSensorRecord(byte[] data, ValueEntryList values)
    {
        int id = data[0];
        ValueEntry entry = values.FindById(id);
        if (entry == null)
        {
            entry = new ValueEntry();
            entry.ID = id;
            values.AddEntry(entry);
        }
        entry.SetType((int)data[4]);
        entry.SetUnit((int)data[5]);
        entry.SetPrecision((int)data[6]);
        entry.SetMode((int)data[7]);
        entry.SetInterval((int)ByteReader.ReadUInt16(data, 8));
        for (int i = 0; i < 16; i++)
        {
            int value = ByteReader.ReadUInt16(data, i * 2 + 12);
            if (value == 0)
            {
                value = 2879;
            }
            entry.GetValues()[i] = (decimal)value / 10.0m;
        }
        return true;
    }

    /// <summary>
    /// An 8-byte ASCII code at 4-11 and a 33-byte name at 12-44.
    /// </summary>
    public static bool ReadMessageRecord(byte[] data, PortEntryList ports)
    {
        int id = data[0];
        PortEntry entry = ports.FindById(id);
        if (entry == null)
        {
            entry = new PortEntry();
            entry.ID = id;
            ports.AddEntry(entry);
        }
        entry.SetCode(Encoding.ASCII.GetString(data, 4, 8));
        entry.Name = ByteReader.ReadString(data, 12, 33);
        return true;
    }

    /// <summary>
    /// Same layout as ReadBlockRecord: config bytes 4-6, five slot kinds at 8-12 and indices at
    /// 13-17, and a 16-bit duration at 20-21. Byte 7 and bytes 18-19 are not read.
    /// </summary>
    public static bool ReadProfileRecord(byte[] data, SensorEntryList sensors)
    {
        int id = data[0];
        SensorEntry entry = sensors.FindById(id);
        if (entry == null)
        {
            entry = new SensorEntry();
            entry.ID = id;
            sensors.AddEntry(entry);
        }
        entry.GetConfig().SetMode((int)data[4]);
        entry.GetConfig().SetLevel((int)data[5]);
        entry.GetConfig().SetInput((int)data[6]);
        for (int i = 0; i < 5; i++)
        {
            entry.GetSlots()[i].SetKind((int)data[i + 8]);
            entry.GetSlots()[i].SetIndex((int)data[i + 13]);
        }
        entry.SetDuration((int)ByteReader.ReadUInt16(data, 20));
        return true;
    }

    /// <summary>
    /// Start and end delays count in steps of 20.
    /// </summary>
    public static bool ReadTariffRecord(byte[] data, TariffSettings settings)
    {
        settings.SetStartDelay(data[0] * 20);
        settings.SetMode((int)data[1]);
        settings.SetLevel((int)data[2]);
        settings.SetEndDelay(data[3] * 20);
        return true;
    }

    /// <summary>
    /// The name is the 16-byte encoded field at 4-19, so the pulse width, repeat and enabled bytes
    /// follow at 20-22. Times count in steps of 10.
    /// </summary>
    public static bool ReadTimerSetRecord(byte[] data, RelayEntryList relays)
    {
        int id = data[0];
        RelayEntry entry = relays.FindById(id);
        if (entry == null)
        {
            entry = new RelayEntry();
            entry.ID = id;
            relays.AddEntry(entry);
        }
        entry.SetMode((int)data[1]);
        entry.SetOnTime(data[2] * 10);
        entry.SetOffDelay(data[3] * 10);
        entry.Name = ReadEncodedName(data, 4);
        entry.SetPulseWidth(data[20] * 10);
        entry.SetRepeat((int)data[21]);
        entry.SetEnabled(ByteReader.ToBool(data[22]));
        return true;
    }

    /// <summary>
    /// The width is a signed 16-bit value at 2-3, and the encoded name is at 8-23. Byte 1 is not
    /// read.
    /// </summary>
    public static bool ReadDisplayRecord(byte[] data, PulseEntryList pulses)
    {
        int id = data[0];
        PulseEntry entry = pulses.FindById(id);
        if (entry == null)
        {
            entry = new PulseEntry();
            entry.ID = id;
            pulses.AddEntry(entry);
        }
        entry.SetWidth((short)ByteReader.ReadUInt16(data, 2));
        entry.GetSettings().SetType((int)data[4]);
        entry.GetSettings().SetFormat((int)data[5]);
        entry.GetSettings().SetWidth((int)data[6]);
        entry.GetSettings().SetHeight((int)data[7]);
        entry.Name = ReadEncodedName(data, 8);
        return true;
    }

    public static bool ReadAccessRecord(byte[] data, ChannelEntryList channels)
    {
        int id = data[0];
        ChannelEntry entry = channels.FindById(id);
        if (entry == null)
        {
            entry = new ChannelEntry();
            entry.ID = id;
            channels.AddEntry(entry);
        }
        entry.SetMode((int)data[1]);
        entry.SetDelay(data[2] * 20);
        entry.SetEnabled(ByteReader.ToBool(data[3]));
        return true;
    }

    /// <summary>
    /// Three 16-bit timing values at 4-9 follow the mode and input bytes; byte 3 is not read.
    /// </summary>
    public static bool ReadModuleRecord(byte[] data, GateEntryList gates)
    {
        int id = data[0];
        GateEntry entry = gates.FindById(id);
        if (entry == null)
        {
            entry = new GateEntry();
            entry.ID = id;
            gates.AddEntry(entry);
        }
        entry.SetMode((int)data[1]);
        entry.SetInput((int)data[2]);
        entry.SetOpenDelay((int)ByteReader.ReadUInt16(data, 4));
        entry.SetCloseDelay((int)ByteReader.ReadUInt16(data, 6));
        entry.SetHoldTime((int)ByteReader.ReadUInt16(data, 8));
        return true;
    }

    /// <summary>
    /// A 16-byte ASCII code at 4-19 and a 33-byte name at 20-52.
    /// </summary>
    public static bool ReadCellRecord(byte[] data, PointEntryList points)
    {
        int id = data[0];
        PointEntry entry = points.FindById(id);
        if (entry == null)
        {
            entry = new PointEntry();
            entry.ID = id;
            points.AddEntry(entry);
        }
        entry.SetCode(Encoding.ASCII.GetString(data, 4, 16));
        entry.Name = ByteReader.ReadString(data, 20, 33);
        return true;
    }

    public static bool ReadBlockRecord(byte[] data, ProfileEntryList profiles)
    {
        int id = data[0];
        ProfileEntry entry = profiles.FindById(id);
        if (entry == null)
        {
            entry = new ProfileEntry();
            entry.ID = id;
            profiles.AddEntry(entry);
        }
        entry.GetConfig().SetMode((int)data[4]);
        entry.GetConfig().SetLevel((int)data[5]);
        entry.GetConfig().SetInput((int)data[6]);
        for (int i = 0; i < 5; i++)
        {
            entry.GetSlots()[i].SetKind((int)data[i + 8]);
            entry.GetSlots()[i].SetIndex((int)data[i + 13]);
        }
        entry.SetDuration((int)ByteReader.ReadUInt16(data, 20));
        return true;
    }

    /// <summary>
    /// Recipes use a 16-bit id at 0-1 and their own FindRecipe and Add methods. The name is at
    /// 2-33, then a 20-byte ASCII code at 34-53 is copied out first, so BlockCopy throws if the
    /// record is shorter than 54 bytes.
    /// </summary>
    public static bool ReadFilterRecord(byte[] data, RecipeEntryList recipes)
    {
        int id = ByteReader.ReadUInt16(data, 0);
        RecipeEntry entry = recipes.FindRecipe(id);
        if (entry == null)
        {
            entry = new RecipeEntry();
            entry.SetId(id);
            recipes.Add(entry);
        }
        entry.SetName(ByteReader.ReadString(data, 2, 32));
        byte[] buffer = new byte[20];
        Buffer.BlockCopy(data, 34, buffer, 0, 20);
        entry.SetCode(Encoding.ASCII.GetString(buffer));
        return true;
    }

    /// <summary>
    /// Hang time counts in steps of 500.
    /// </summary>
    public static bool ReadBridgeRecord(byte[] data, BridgeSettings settings)
    {
        settings.SetHangTime(data[0] * 500);
        settings.SetMode((int)data[1]);
        settings.SetLevel((int)data[2]);
        return true;
    }

    public static bool ReadLinkRecord(byte[] data, LinkSettings settings)
    {
        BitArray bits = ByteReader.ToBitArray(data, 0, 1);
        settings.SetEnabled(bits[0]);
        settings.SetMode(ByteReader.GetBits(bits, 1, 2));
        return true;
    }

    /// <summary>
    /// As with the unit minimum-retries field, a retries byte of 255 is stored as 15.
    /// </summary>
    public static bool ReadPortRecord(byte[] data, PortSettings settings)
    {
        BitArray bits = ByteReader.ToBitArray(data, 0, 1);
        settings.SetEnabled(bits[0]);
        settings.SetMode(ByteReader.GetBits(bits, 1, 1));
        int retries = data[1];
        if (retries == 255)
        {
            retries = 15;
        }
        settings.SetRetries(retries);
        settings.SetAddress((int)ByteReader.ReadUInt16(data, 2));
        settings.SetRxLevel((int)data[4]);
        settings.SetTxLevel((int)data[5]);
        return true;
    }

    /// <summary>
    /// The interval is a 16-bit value times 5 and the timeout a byte times 5, so 12 gives 60.
    /// </summary>
    public static bool ReadHubRecord(byte[] data, HubSettings settings)
    {
        BitArray bits = ByteReader.ToBitArray(data, 0, 1);
        settings.SetEnabled(bits[0]);
        settings.SetInterval(ByteReader.ReadUInt16(data, 1) * 5);
        settings.SetTimeout(data[3] * 5);
        return true;
    }

    /// <summary>
    /// The mode is 2 bits of byte 1. Four 32-bit addresses follow at 3, 7, 11 and 15, ending at
    /// byte 18.
    /// </summary>
    public static bool ReadBusRecord(byte[] data, BusEntryList buses)
    {
        int id = data[0];
        BusEntry entry = buses.FindBus(id);
        if (entry == null)
        {
            entry = new BusEntry();
            entry.SetId(id);
            buses.AddBus(entry);
        }
        BitArray bits = ByteReader.ToBitArray(data, 1, 1);
        entry.SetMode(ByteReader.GetBits(bits, 0, 2));
        entry.SetChannel((int)data[2]);
        entry.SetAddress1(ByteReader.ReadUInt32(data, 3));
        entry.SetAddress2(ByteReader.ReadUInt32(data, 7));
        entry.SetAddress3(ByteReader.ReadUInt32(data, 11));
        entry.SetAddress4(ByteReader.ReadUInt32(data, 15));
        return true;
    }

    /// <summary>
    /// Address at 2-5 and mask at 6-9, each a 32-bit value, between the mode byte and the retry and
    /// timeout bytes.
    /// </summary>
    public static bool ReadNodeRecord(byte[] data, NodeSettings settings)
    {
        BitArray bits = ByteReader.ToBitArray(data, 0, 1);
        settings.SetEnabled(bits[0]);
        settings.SetMode((int)data[1]);
        settings.SetAddress(ByteReader.ReadUInt32(data, 2));
        settings.SetMask(ByteReader.ReadUInt32(data, 6));
        settings.SetRetries((int)data[10]);
        settings.SetTimeout((int)data[11]);
        return true;
    }

    public static bool ReadPowerRecord(byte[] data, PowerSettings settings)
    {
        BitArray bits = ByteReader.ToBitArray(data, 0, 1);
        settings.SetEnabled(bits[0]);
        settings.SetMode((int)data[1]);
        settings.SetLevel((int)data[2]);
        settings.SetDelay((int)data[3]);
        return true;
    }

    /// <summary>
    /// A 64-bit timestamp at 2-9. Bytes 10-17 are not read, and level and category sit at 18-19.
    /// </summary>
    public static bool ReadLogRecord(byte[] data, LogEntryList logs)
    {
        int id = data[0];
        LogEntry entry = logs.FindLog(id);
        if (entry == null)
        {
            entry = new LogEntry();
            entry.SetId(id);
            logs.AddLog(entry);
        }
        BitArray bits = ByteReader.ToBitArray(data, 1, 1);
        entry.SetEnabled(bits[0]);
        entry.SetMode(ByteReader.GetBits(bits, 1, 1));
        entry.SetTimestamp(ByteReader.ReadUInt64(data, 2));
        entry.SetLevel((int)data[18]);
        entry.SetCategory((int)data[19]);
        return true;
    }

    /// <summary>
    /// Bit 4 of the byte 0 flags is not read. Eight 64-bit counters fill bytes 2-65, and
    /// GetCounters must hold at least eight entries.
    /// </summary>
    public static bool ReadStatusRecord(byte[] data, StatusSettingsBase settings)
    {
        BitArray bits = ByteReader.ToBitArray(data, 0, 1);
        settings.SetEnabled(bits[0]);
        settings.SetMode(ByteReader.GetBits(bits, 1, 1));
        settings.SetLevel(ByteReader.GetBits(bits, 2, 2));
        settings.SetAlertMode(ByteReader.GetBits(bits, 5, 1));
        settings.SetCount((int)data[1]);
        for (int i = 0; i < 8; i++)
        {
            settings.GetCounters()[i] = ByteReader.ReadUInt64(data, 2 + 8 * i);
        }
        return true;
    }

    /// <summary>
    /// Version 0 layout: 16-bit id, mode at 2, entry count at 3, name at 4-35 and entries from 36.
    /// </summary>
    public static bool ReadVoiceRecord(byte[] data, VoiceSettings settings)
    {
        settings.SetId((int)ByteReader.ReadUInt16(data, 0));
        settings.SetMode((int)data[2]);
        int count = data[3];
        return ReadVoiceEntries(data, settings, count, 4, 36);
    }

    public static bool ReadVoiceRecordRev1(byte[] data, VoiceSettings settings)
    {
        settings.SetId((int)ByteReader.ReadUInt16(data, 0));
        settings.SetLanguage((int)ByteReader.ReadUInt16(data, 2));
        settings.SetMode((int)data[4]);
        int count = data[5];
        return ReadVoiceEntries(data, settings, count, 6, 38);
    }

    /// <summary>
    /// The 32-byte name is trimmed of leading and trailing white space. With i starting at 1, count
    /// - 1 values are added, the first from entryOffset + 2, so a count of 0 or 1 adds none. Any
    /// exception, such as a read past the record, is shown in a modal message box and returns
    /// false; the name and any entries added before it are kept.
    /// </summary>
    private static bool ReadVoiceEntries(byte[] data, VoiceSettings settings, int count, int nameOffset, int entryOffset)
    {
        try
        {
            byte[] buffer = new byte[32];
            Buffer.BlockCopy(data, nameOffset, buffer, 0, 32);
            settings.SetName(Encoding.ASCII.GetString(buffer).Trim());
            DebugLog.Write(string.Format(ResourceStrings.Get(2841375), settings.GetName()));
            for (int i = 1; i < count; i++)
            {
                settings.AddEntry((int)ByteReader.ReadUInt16(data, entryOffset + 2 * i));
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
            return false;
        }
        return true;
    }

    /// <summary>
    /// The count is at byte 1. First values sit at 2 + 4i and second values at 66 + 4i, so counts
    /// up to 16 keep the two blocks apart. Each pair is divided by 1,000,000 and passed to
    /// PriceRange with the second value first.
    /// </summary>
    public static bool ReadLabelRecord(byte[] data, PriceRangeTable table)
    {
        int id = data[0];
        PriceRangeList entry = table.FindList(id);
        if (entry == null)
        {
            entry = new PriceRangeList();
            entry.SetId(id);
            table.Add(entry);
        }
        int count = data[1];
        for (int i = 0; i < count; i++)
        {
            decimal first = (decimal)ByteReader.ReadUInt32(data, 2 + i * 4) / 1000000m;
            decimal second = (decimal)ByteReader.ReadUInt32(data, 66 + i * 4) / 1000000m;
            entry.AddRange(new PriceRange(second, first));
        }
        // The name sits at bytes 130-161, after the two 64-byte blocks.
        entry.SetName(ByteReader.ReadString(data, 130, 32));
        return true;
    }

    /// <summary>
    ///     16バイトの名称データを読み取ります。
    /// </summary>
    private static string ReadEncodedName(byte[] data, int offset)
    {
        // A 16-byte copy is passed to NameCodec.Decode along with its length. BlockCopy throws if
        // the record ends before offset + 16.
        byte[] buffer = new byte[16];
        Buffer.BlockCopy(data, offset, buffer, 0, 16);
        return NameCodec.Decode(buffer, 16);
    }

    #endregion その他のテーブル
}
