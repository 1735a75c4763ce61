/*
 * Declares the main window with its menu, toolbar, status bar and workspace panel, but every
 * method body here only forwards a call. Each method, including InitializeComponent, the event
 * handlers, the helpers and Dispose, calls Host.ecm().gan with Host.ecn(), a fixed key string and
 * an object array that starts with this. GetFont is the one exception: it calls hne and returns
 * the result. Control therefore leaves the class at once from every method, and no method body
 * reads or writes the form's fields. The constructor's single call to InitializeComponent is the
 * only setup step taken when the form is created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class MainForm : Form
{
    int _zzUpgradeId;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The menu, toolbar, status bar, panel and the numbered item, button, separator and label
    /// fields below are never read or assigned by any method body in this class. They can only be
    /// reached through the this reference that every forwarded call puts first in its argument
    /// array.
    /// </summary>
    private MenuStrip menuStrip;
    private ToolStrip toolStrip;
    private StatusStrip statusStrip;
    private Panel workspacePanel;
    private ToolStripMenuItem menuItem1;
    private ToolStripMenuItem menuItem2;
    private ToolStripMenuItem menuItem3;
    private ToolStripMenuItem menuItem4;
    private ToolStripMenuItem menuItem5;
    private ToolStripSeparator separator1;
    private ToolStripMenuItem menuItem6;
    private ToolStripMenuItem menuItem7;
    private ToolStripMenuItem menuItem8;
    private ToolStripMenuItem menuItem9;
    private ToolStripButton toolButton1;
    private ToolStripButton toolButton2;
    private ToolStripButton toolButton3;
    private ToolStripButton toolButton4;
    private ToolStripButton toolButton5;
    private ToolStripSeparator separator2;
    private ToolStripMenuItem menuItem10;
    private ToolStripMenuItem menuItem11;
    private ToolStripMenuItem menuItem12;
    private ToolStripMenuItem menuItem13;
    private ToolStripMenuItem menuItem14;
    private ToolStripSeparator separator3;
    private ToolStripMenuItem menuItem15;
    private ToolStripSeparator separator4;
    private ToolStripMenuItem menuItem16;
    private ToolStripMenuItem menuItem17;
    private ToolStripStatusLabel statusLabel1;
    private ToolStripStatusLabel statusLabel2;
    private ToolStripMenuItem menuItem18;
    private ToolStripMenuItem menuItem19;
    private ToolStripMenuItem menuItem20;
    private ToolStripMenuItem menuItem21;
    private ToolStripStatusLabel statusLabel3;
    private ToolStripButton toolButton6;
    private ToolStripMenuItem menuItem22;
    private ToolStripMenuItem menuItem23;
    private ToolStripMenuItem menuItem24;
    private ToolStripMenuItem menuItem25;
    private ToolStripMenuItem menuItem26;
    private ToolStripMenuItem menuItem27;
    private ToolStripMenuItem menuItem28;
    private ToolStripMenuItem menuItem29;
    private ToolStripMenuItem menuItem30;
    private ToolStripMenuItem menuItem31;
    private ToolStripMenuItem menuItem32;
    private ToolStripMenuItem menuItem33;
    private ToolStripMenuItem menuItem34;

    public MainForm()
    {
        // This is the constructor's only step. Without it, every control field stays at its
        // default null, because no line in this class assigns them.
        InitializeComponent();
    }

    /// <summary>
    /// This shows the pattern shared by OnFormClosed and every OnCommandN handler. The array is
    /// {this, sender, e} in that order, so the form and the raw event arguments go on unchanged.
    /// The handler does no checks and returns nothing, so a null sender or e is forwarded as is.
    /// Each method's key string differs from every other key in the class, and all keys end in the
    /// same five characters.
    /// </summary>
    private void OnCommand1(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "k8(\\A]tM1q", new object[] { this, sender, e });
    }

    /// <summary>
    /// This uses the same forwarding as the command handlers. FormClosedEventArgs is passed as its
    /// own type inside the array, so the close reason reaches the receiver without conversion.
    /// </summary>
    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "FH*oE]tM1q", new object[] { this, sender, e });
    }

    /// <summary>
    /// This is the only method that calls hne instead of gan and keeps a result. The returned
    /// object is cast to Font, so a result of any other type throws InvalidCastException here. A
    /// null result passes the cast and reaches the caller as null.
    /// </summary>
    private Font GetFont()
    {
        return (Font)Host.ecm().hne(Host.ecn(), "=,ac']tM1q", new object[] { this });
    }

    /// <summary>
    /// Parameterless helpers such as this one pass only {this}, so the form instance is the sole
    /// context sent with the key.
    /// </summary>
    private void Operation1()
    {
        Host.ecm().gan(Host.ecn(), "Z1PZ?]tM1q", new object[] { this });
    }

    private void Operation2()
    {
        Host.ecm().gan(Host.ecn(), "Wp..-]tM1q", new object[] { this });
    }

    private void Operation3()
    {
        Host.ecm().gan(Host.ecn(), "AaR+A]tM1q", new object[] { this });
    }

    private void OnCommand2(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "U^=ZF]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand3(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "Ta89B]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand4(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "O:/\\4]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand5(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "k6ei5]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand6(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "h@7*/]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand7(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "4gM]3]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand8(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "[&CUK]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand9(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "1nhOn]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand10(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "Y,AnD]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand11(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "jI*Wl]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand12(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "LRYof]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand13(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "I[[m\\]tM1q", new object[] { this, sender, e });
    }

    private void Operation4()
    {
        Host.ecm().gan(Host.ecn(), "*p(#G]tM1q", new object[] { this });
    }

    /// <summary>
    /// The bool is boxed and placed after this. True and false take the same path, so the method
    /// itself makes no choice between them.
    /// </summary>
    private void SetFlag(bool value)
    {
        Host.ecm().gan(Host.ecn(), "glB\"Y]tM1q", new object[] { this, value });
    }

    private void OnCommand14(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "BqN#L]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand15(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "%?S36]tM1q", new object[] { this, sender, e });
    }

    private void Operation5()
    {
        Host.ecm().gan(Host.ecn(), "\"PC>u]tM1q", new object[] { this });
    }

    private void Operation6()
    {
        Host.ecm().gan(Host.ecn(), "H/6*E]tM1q", new object[] { this });
    }

    private void OnCommand16(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "a-XEM]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand17(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "MMo*Y]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand18(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "[Yh]/]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand19(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "7ub-m]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand20(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "&<FH8]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand21(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "n@H6D]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand22(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "J@E/&]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand23(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "FK2sb]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand24(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "oV/t0]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand25(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "Um\\j,]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand26(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), ".%%WY]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand27(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "H^hXZ]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand28(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "TqAs/]tM1q", new object[] { this, sender, e });
    }

    /// <summary>
    /// The value goes into the array exactly as given, null included, with no type check on this
    /// side of the call.
    /// </summary>
    private void ApplyValue(object value)
    {
        Host.ecm().gan(Host.ecn(), "NJ\"jT]tM1q", new object[] { this, value });
    }

    private void OnCommand29(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "mZG,n]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand30(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), ":QW3#]tM1q", new object[] { this, sender, e });
    }

    /// <summary>
    /// The array carries the form and then the given SignalTreeForm. There is no null check, so a
    /// null form is forwarded like any other value.
    /// </summary>
    private void AttachSignalTree(SignalTreeForm form)
    {
        Host.ecm().gan(Host.ecn(), "B8*t0]tM1q", new object[] { this, form });
    }

    private void OnCommand31(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), "8s[*$]tM1q", new object[] { this, sender, e });
    }

    private void OnCommand32(object sender, EventArgs e)
    {
        Host.ecm().gan(Host.ecn(), ">)U#)]tM1q", new object[] { this, sender, e });
    }

    /// <summary>
    /// This overrides Form.Dispose. disposing is boxed after this, so the receiver can still tell
    /// an explicit Dispose call (true) from finalizer cleanup (false).
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        Host.ecm().gan(Host.ecn(), "T7FPc]tM1q", new object[] { this, disposing });
    }

    private void Operation7()
    {
        Host.ecm().gan(Host.ecn(), "m)Q`M]tM1q", new object[] { this });
    }

    /// <summary>
    /// This is called once, from the constructor. It passes only {this}, the same as the OperationN
    /// helpers.
    /// </summary>
    private void InitializeComponent()
    {
        Host.ecm().gan(Host.ecn(), "bjrBX]tM1q", new object[] { this });
    }

    private sealed class HandlerState
    {
        public MainForm Owner;
        public SignalTreeForm Settings;
    }
}
