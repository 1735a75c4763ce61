/*
 * Holds three separate types: a static license and device gate, a holder that pairs an object with
 * a reflected field, and a sortable settings record. Every DeviceLicense method forwards its work
 * to the executor from Host.ecm(). It passes the stream from Host.ecn(), a string key and an
 * argument array, then casts whatever comes back. FieldBinding joins the Snapshot copy scheme
 * through Kind, CopyFrom and Clone. Profile starts with fixed retry and timeout defaults and sorts
 * itself by Name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BFDX.Register;
using BFDX.Cryptography;
using BFDX.IO.USB;

internal static class DeviceLicense
{
    private static BFDX.Cryptography.RSAsvr m_Rsa;
    private static BFDX.Register.LicenseInfo m_LicenseInfo;

    /// <summary>
    /// The type initializer makes the gan call once, before the first use of any DeviceLicense
    /// member, so it always precedes the hne calls below.
    /// </summary>
    static DeviceLicense()
    {
        Executor executor = Host.ecm();
        Stream stream = Host.ecn();
        executor.gan(stream, "^PBG5]tM1q", (object[])null);
    }

    /// <summary>
    /// The executor's result is unboxed straight to bool. A null result throws
    /// NullReferenceException, and a result of another type throws InvalidCastException.
    /// </summary>
    internal static bool IsLicensed()
    {
        return (bool)Host.ecm().hne(Host.ecn(), "m\"`3b]tM1q", (object[])null);
    }

    private static byte[] GetDefence_TimingAutoVerification()
    {
        return (byte[])Host.ecm().hne(Host.ecn(), "Fb[N?]tM1q", (object[])null);
    }

    private static byte[] GetPuk_RSA()
    {
        return (byte[])Host.ecm().hne(Host.ecn(), "Jbcpi]tM1q", (object[])null);
    }

    internal static bool VerifyKey(byte[] _UserPkcs8Pri)
    {
        object[] args = new object[1];
        args[0] = _UserPkcs8Pri;
        return (bool)Host.ecm().hne(Host.ecn(), "", args);
    }

    /// <summary>
    /// Arguments go in by position in the args array: the form at index 0 and the USB object at
    /// index 1.
    /// </summary>
    public static bool CheckDevice(Form MDI_Child, BFDX.IO.USB.ProUSB m_Usb)
    {
        object[] args = new object[2];
        args[0] = MDI_Child;
        args[1] = m_Usb;
        return (bool)Host.ecm().hne(Host.ecn(), "", args);
    }

    public static bool ConnectDevice(Form MDI_Child, BFDX.IO.USB.ProUSB m_Usb)
    {
        object[] args = new object[2];
        args[0] = MDI_Child;
        args[1] = m_Usb;
        return (bool)Host.ecm().hne(Host.ecn(), "", args);
    }

    private static bool GenSimpleKeyPk(BFDX.IO.USB.ProUSB m_Usb, out byte[] _PK)
    {
        object[] args = new object[2];
        args[0] = m_Usb;
        args[1] = null;
        Executor executor = Host.ecm();
        Stream stream = Host.ecn();
        try
        {
            return (bool)executor.hne(stream, "", args);
        }
        finally
        {
            // Reading args[1] in finally assigns _PK on both the return path and the exception
            // path. It stays null unless the executor stored a value there, and a value that is
            // not a byte array makes this cast throw.
            _PK = (byte[])args[1];
        }
    }

    public static string[] GetPorts()
    {
        return (string[])Host.ecm().hne(Host.ecn(), "_t1LP]tM1q", (object[])null);
    }
}
internal sealed class FieldBinding : EntityBase
{
    private object m_InParameter;
    private System.Reflection.FieldInfo m_InField;

    public object GetValue()
    {
        return m_InParameter;
    }

    public void SetValue(object value)
    {
        m_InParameter = value;
    }

    public System.Reflection.FieldInfo GetFieldInfo()
    {
        return m_InField;
    }

    public void SetFieldInfo(System.Reflection.FieldInfo value)
    {
        m_InField = value;
    }

    /// <summary>
    /// RawValue is the EntityBase view of the same stored object, routed through GetValue and
    /// SetValue.
    /// </summary>
    public override object RawValue
    {
        get
        {
            return GetValue();
        }
        set
        {
            SetValue(value);
        }
    }

    public override ValueKind Kind()
    {
        return ValueKind.FieldBinding;
    }

    /// <summary>
    /// Copies xz first, then copies the value and FieldInfo only when the source's Kind is
    /// FieldBinding. Any other kind throws ArgumentOutOfRangeException, after xz has already been
    /// written into this instance.
    /// </summary>
    public override Snapshot CopyFrom(Snapshot _obj)
    {
        xz(_obj.xz());
        ValueKind kind = _obj.Kind();
        if (kind == ValueKind.FieldBinding)
        {
            SetValue(((FieldBinding)(object)_obj).GetValue());
            SetFieldInfo(((FieldBinding)(object)_obj).GetFieldInfo());
        }
        else
        {
            throw new System.ArgumentOutOfRangeException();
        }
        return this;
    }

    /// <summary>
    /// The clone is a new holder that shares the same value object and FieldInfo references as this
    /// instance.
    /// </summary>
    public override Snapshot Clone()
    {
        FieldBinding _FieldBinding = new FieldBinding();
        _FieldBinding.SetValue(m_InParameter);
        _FieldBinding.SetFieldInfo(m_InField);
        _FieldBinding.xz(xz());
        return _FieldBinding;
    }
}
public sealed class Profile : ITableEntry, System.IComparable
{
    private int m_ID;
    private string m_Name;
    private int m_Weight;
    private int m_Level;
    private int m_Group;
    private int m_RetryLimit;
    private int m_MinRetries;
    private int m_Timeout;

    /// <summary>
    /// 构造函数
    /// </summary>
    public Profile()
    {
        // Name is not set here and stays null until assigned, so CompareTo on a new Profile throws
        // until Name is given.
        ID = 0;
        SetWeight(0);
        SetLevel(0);
        SetGroup(SignalSetting.NoneId());
        SetRetryLimit(15);
        SetMinRetries(5);
        SetTimeout(10);
    }

    /// <summary>
    /// Fixed at 255. None of the setters in this class check against it; they store any int as
    /// given.
    /// </summary>
    internal static int MaxValue()
    {
        return 255;
    }

    #region 公共属性
    public int ID
    {
        get
        {
            return m_ID;
        }

        set
        {
            m_ID = value;
        }
    }
    public string Name
    {
        get
        {
            return m_Name;
        }

        set
        {
            m_Name = value;
        }
    }

    internal int GetWeight()
    {
        return m_Weight;
    }

    internal void SetWeight(int value)
    {
        m_Weight = value;
    }

    internal int GetLevel()
    {
        return m_Level;
    }

    internal void SetLevel(int value)
    {
        m_Level = value;
    }

    internal int GetGroup()
    {
        return m_Group;
    }

    internal void SetGroup(int value)
    {
        m_Group = value;
    }

    internal int GetRetryLimit()
    {
        return m_RetryLimit;
    }

    internal void SetRetryLimit(int value)
    {
        m_RetryLimit = value;
    }

    internal int GetMinRetries()
    {
        return m_MinRetries;
    }

    internal void SetMinRetries(int value)
    {
        m_MinRetries = value;
    }

    internal int GetTimeout()
    {
        return m_Timeout;
    }

    internal void SetTimeout(int value)
    {
        m_Timeout = value;
    }
    #endregion

    #region IComparable 成员
    /// <summary>
    /// 排序
    /// </summary>
    /// <param name="obj">排序的值</param>
    /// <returns>比较后的结果</returns>
    public int CompareTo(object obj)
    {
        // An argument that is null or not a Profile yields 1, so it sorts before this one.
        Profile _Profile = obj as Profile;
        if (_Profile == null)
            return 1;
        // Uses culture-sensitive string.CompareTo. A null Name on the other Profile compares
        // lower, so "B" against null gives 1.
        return Name.CompareTo(_Profile.Name);
    }
    #endregion
}
