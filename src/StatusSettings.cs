/*
 * Keeps a radio configuration's key assignments, one-touch calls and radio-wide settings as plain
 * fields behind get and set pairs. No method here checks, converts or clamps a value: each setter
 * stores what it is given and each getter hands back the stored field, so ranges are the caller's
 * to keep. Reference-typed members (the key arrays, the call array, the strings and the version)
 * start as null until their setter runs, and int and bool fields start at 0 and false.
 * StatusSettingsBase only holds references to KeyAssignment and OneTouchCall objects built
 * elsewhere.
 */
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// The keys and one-touch calls of a configuration.
/// </summary>
public partial class StatusSettingsBase
{
    /// <summary>
    /// Starts at 0 until SetLongPressTime stores a value; no unit or range is enforced here.
    /// </summary>
    private int longPressTime;
    private KeyAssignment topKey;
    /// <summary>
    /// The array itself is stored, not a copy, so a caller that changes an element after
    /// SetSideKeys or after GetSideKeys changes these settings too; it stays null until set.
    /// </summary>
    private KeyAssignment[] sideKeys;
    private KeyAssignment panelKey;
    private KeyAssignment[] panelKeys;
    /// <summary>
    /// Null until SetOneTouchCalls runs; like the key arrays it is held by reference, and its
    /// length is whatever the caller passed.
    /// </summary>
    private OneTouchCall[] oneTouchCalls;

    public int GetLongPressTime() => this.longPressTime;
    public void SetLongPressTime(int value) => this.longPressTime = value;
    public KeyAssignment GetTopKey() => this.topKey;
    public void SetTopKey(KeyAssignment value) => this.topKey = value;
    public KeyAssignment[] GetSideKeys() => this.sideKeys;
    public void SetSideKeys(KeyAssignment[] value) => this.sideKeys = value;
    public KeyAssignment GetPanelKey() => this.panelKey;
    public void SetPanelKey(KeyAssignment value) => this.panelKey = value;
    public KeyAssignment[] GetPanelKeys() => this.panelKeys;
    public void SetPanelKeys(KeyAssignment[] value) => this.panelKeys = value;
    public OneTouchCall[] GetOneTouchCalls() => this.oneTouchCalls;
    public void SetOneTouchCalls(OneTouchCall[] value) => this.oneTouchCalls = value;
}

/// <summary>
/// The key function ids of a key's short and long press.
/// </summary>
public class KeyAssignment
{
    /// <summary>
    /// Both ids start at 0, so a new assignment gives the short and the long press the same
    /// function id until one is set.
    /// </summary>
    private int shortPress;
    private int longPress;

    public int GetShortPress() => this.shortPress;
    public void SetShortPress(int value) => this.shortPress = value;
    public int GetLongPress() => this.longPress;
    public void SetLongPress(int value) => this.longPress = value;
}

/// <summary>
/// A digital call (mode 0) targets a call definition id and may send the text message of its
/// message id; an analog call targets 0 to 5.
/// </summary>
public partial class OneTouchCall
{
    /// <summary>
    /// As an enum field it starts at the value 0, so a new call starts in the mode the class
    /// summary gives as digital.
    /// </summary>
    private CallModes mode;
    private OneTouchCallTypes callType;
    /// <summary>
    /// Read by GetTargetId; whether it is a call definition id or a value from 0 to 5 depends on
    /// the mode, and nothing here checks it against either range.
    /// </summary>
    private int targetId;
    private int messageId;

    public CallModes GetMode() => this.mode;
    public void SetMode(CallModes value) => this.mode = value;
    public OneTouchCallTypes GetCallType() => this.callType;
    public int GetTargetId() => this.targetId;
    public int GetMessageId() => this.messageId;
}

/// <summary>
/// The radio's own settings.
/// </summary>
public partial class PageSettingsBase
{
    /// <summary>
    /// Written by SetModelName with no getter in this class, like several fields below that only
    /// take values.
    /// </summary>
    private string modelName;
    private string radioAlias;
    private VersionInfo version;
    private int radioId;
    private int remoteId;
    private bool showName;
    private bool showId;
    private bool showClock;
    private int displayMode;
    private int backlightMode;
    private int saveDelay;
    private bool keyLock;
    private int volumeOffset;
    private int keyTone;
    private int powerOnMode;
    private int holdTime;
    private int hangTime;
    private int squelchLevel;
    private bool vox;
    private bool gps;
    private bool batterySave;
    private bool encryption;
    private int powerSaveMode;
    private bool beep;
    private int toneOffset;
    private int totTime;
    private int language;
    private bool voice;
    private int brightnessLevel;
    private int scanMode;
    private int preambleTime;
    private bool passwordEnabled;
    /// <summary>
    /// Held as the string passed in, beside the separate passwordEnabled flag and passwordMode,
    /// each set on its own.
    /// </summary>
    private string password;
    private bool timeSync;
    /// <summary>
    /// Hours and minutes of the time-zone offset are kept apart, so an offset of 5 hours 30 minutes
    /// is stored as 5 and 30, each set and read on its own.
    /// </summary>
    private int timeZoneHours;
    private int timeZoneMinutes;
    /// <summary>
    /// The clock is stored as six separate shorts; each setter stores its part alone with no check
    /// of the date as a whole, so a day of 31 can sit beside a month of 2 until the caller sets
    /// both.
    /// </summary>
    private short year;
    private short month;
    private short day;
    private short hour;
    private short minute;
    private short second;
    /// <summary>
    /// The two boot text lines are separate strings of any length; each is null until set.
    /// </summary>
    private string bootLine1;
    private string bootLine2;
    private int lockMode;
    private int passwordMode;

    public void SetModelName(string value) => this.modelName = value;
    public void SetRadioAlias(string value) => this.radioAlias = value;
    /// <summary>
    /// Stores the VersionInfo reference itself, so the same object may be shared with whoever built
    /// it; its value cannot change after construction.
    /// </summary>
    public void SetVersion(VersionInfo value) => this.version = value;
    public int GetRadioId() => this.radioId;
    public void SetRadioId(int value) => this.radioId = value;
    public int GetRemoteId() => this.remoteId;
    public void SetRemoteId(int value) => this.remoteId = value;
    public void SetShowName(bool value) => this.showName = value;
    public void SetShowId(bool value) => this.showId = value;
    public void SetShowClock(bool value) => this.showClock = value;
    public void SetDisplayMode(int value) => this.displayMode = value;
    public int GetBacklightMode() => this.backlightMode;
    public void SetBacklightMode(int value) => this.backlightMode = value;
    public int GetSaveDelay() => this.saveDelay;
    public void SetSaveDelay(int value) => this.saveDelay = value;
    public void SetKeyLock(bool value) => this.keyLock = value;
    public int GetVolumeOffset() => this.volumeOffset;
    public void SetVolumeOffset(int value) => this.volumeOffset = value;
    public int GetKeyTone() => this.keyTone;
    public void SetKeyTone(int value) => this.keyTone = value;
    public int GetPowerOnMode() => this.powerOnMode;
    public void SetPowerOnMode(int value) => this.powerOnMode = value;
    public int GetHoldTime() => this.holdTime;
    public void SetHoldTime(int value) => this.holdTime = value;
    public int GetHangTime() => this.hangTime;
    public void SetHangTime(int value) => this.hangTime = value;
    public int GetSquelchLevel() => this.squelchLevel;
    public void SetSquelchLevel(int value) => this.squelchLevel = value;
    public void SetVox(bool value) => this.vox = value;
    public void SetGps(bool value) => this.gps = value;
    public void SetBatterySave(bool value) => this.batterySave = value;
    public void SetEncryption(bool value) => this.encryption = value;
    public int GetPowerSaveMode() => this.powerSaveMode;
    public void SetPowerSaveMode(int value) => this.powerSaveMode = value;
    public void SetBeep(bool value) => this.beep = value;
    public int GetToneOffset() => this.toneOffset;
    public void SetToneOffset(int value) => this.toneOffset = value;
    public int GetTotTime() => this.totTime;
    public void SetTotTime(int value) => this.totTime = value;

    /// <summary>
    /// 0 or 1, the index of the interface language.
    /// </summary>
    public int GetLanguage() => this.language;
    public void SetLanguage(int value) => this.language = value;
    public void SetVoice(bool value) => this.voice = value;
    public void SetBrightnessLevel(int value) => this.brightnessLevel = value;
    public int GetScanMode() => this.scanMode;
    public void SetScanMode(int value) => this.scanMode = value;
    public int GetPreambleTime() => this.preambleTime;
    public void SetPreambleTime(int value) => this.preambleTime = value;
    public void SetPasswordEnabled(bool value) => this.passwordEnabled = value;
    public void SetPassword(string value) => this.password = value;
    public void SetTimeSync(bool value) => this.timeSync = value;
    public int GetTimeZoneHours() => this.timeZoneHours;
    public void SetTimeZoneHours(int value) => this.timeZoneHours = value;
    public int GetTimeZoneMinutes() => this.timeZoneMinutes;
    public void SetTimeZoneMinutes(int value) => this.timeZoneMinutes = value;
    public void SetYear(short value) => this.year = value;
    public void SetMonth(short value) => this.month = value;
    public void SetDay(short value) => this.day = value;
    public void SetHour(short value) => this.hour = value;
    public void SetMinute(short value) => this.minute = value;
    public void SetSecond(short value) => this.second = value;
    public void SetBootLine1(string value) => this.bootLine1 = value;
    public void SetBootLine2(string value) => this.bootLine2 = value;
    public void SetLockMode(int value) => this.lockMode = value;
    public void SetPasswordMode(int value) => this.passwordMode = value;
}

/// <summary>
/// The version of a configuration's layout.
/// </summary>
public class VersionInfo
{
    /// <summary>
    /// Fixed once by the constructor; being readonly, a different version needs a new VersionInfo.
    /// </summary>
    private readonly int version;

    public VersionInfo(int version)
    {
        this.version = version;
    }
}
