/*
 * Runs the assembly's entry point on an STA thread and uses Application.Idle to catch the first
 * open form once the message loop is idle, then closes it. The test passes if Main returns within
 * 30 seconds, raises nothing, and the form was a visible MainForm.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainOpensTheMainFormAndEndsWhenItCloses()
    {
        Form opened = null;
        bool visible = false;
        Exception error = null;
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            // Unsubscribing first keeps this handler to one run, since Idle is raised each time
            // the message queue empties.
            Application.Idle -= idle;
            opened = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            visible = opened != null && opened.Visible;
            // Closing the main form should end the message loop so Main can return; the Join below
            // checks that.
            opened?.Close();
        };
        Thread thread = new Thread(() =>
        {
            try
            {
                // Application.Idle is raised per thread, so the handler is attached on this thread
                // before Main starts its loop.
                Application.Idle += idle;
                // Passing null arguments assumes a parameterless Main; a mismatch, or an exception
                // thrown inside Main, arrives here as an exception and lands in error.
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            }
            catch (Exception ex)
            {
                error = ex;
            }
        });
        // Windows Forms needs a single-threaded apartment, which must be set before the thread
        // starts.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "Main did not return after its window closed");
        Assert.Null(error);
        Assert.IsType<MainForm>(opened);
        Assert.True(visible);
    }
}
