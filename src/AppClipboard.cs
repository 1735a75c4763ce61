using System.Windows.Forms;

public static partial class AppConstants
{
    private static readonly AppClipboard clipboard = new AppClipboard();

    /// <summary>
    /// The program's own clipboard, shared by its editors.
    /// </summary>
    public static AppClipboard GetClipboard()
    {
        return clipboard;
    }
}

/// <summary>
/// What the program's clipboard holds was put there by this operation.
/// </summary>
public enum ClipboardOperation
{
    None,
    Copy,
}

/// <summary>
/// The program's clipboard: one object and the operation that put it there.
/// </summary>
public sealed class AppClipboard
{
    private object held;
    private ClipboardOperation operation;

    public object GetData()
    {
        return this.held;
    }

    public ClipboardOperation GetOperation()
    {
        return this.operation;
    }

    public void SetData(ClipboardOperation operation, object value)
    {
        this.operation = operation;
        this.held = value;
    }
}

/// <summary>
/// Messages of the program's windows.
/// </summary>
internal static class Messages
{
    /// <summary>
    /// Shows the text in a message box over the owner.
    /// </summary>
    public static void Show(IWin32Window owner, string text)
    {
        MessageBox.Show(owner, text);
    }
}
