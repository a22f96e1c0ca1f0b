using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Forms share Config.Instance and the UI thread's message queue, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives forms the way a user does, without anyone at the screen: raises the handlers the
/// designer wires, pumps messages until the program has answered, and answers the next modal
/// dialog the program opens.
/// </summary>
internal static class Ui
{
    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true)[0];
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    public static void Raise(object owner, string handler, EventArgs e)
    {
        owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, e });
    }

    /// <summary>
    /// Pumps messages until the condition holds (five seconds at most), then a little longer, so
    /// that refreshes still queued by the program's worker threads are done too.
    /// </summary>
    public static void Pump(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.ElapsedMilliseconds < 5000)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        for (int i = 0; i < 20; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(done(), "the program did not get there in time");
    }

    /// <summary>
    /// Hands the next modal dialog, the topmost, to act once it is open; act closes it. Returns the
    /// dialog's type name, filled in when it has been seen.
    /// </summary>
    public static Func<string> OnNextDialog(Action<Form> act)
    {
        string seen = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(open => open.Modal && open.Visible);
            if (form != null)
            {
                timer.Stop();
                timer.Dispose();
                seen = form.GetType().Name;
                act(form);
            }
        };
        timer.Start();
        return delegate { return seen; };
    }

    /// <summary>
    /// Closes a modal dialog that is still open a second later, so that a run never waits on a
    /// dialog no test answered; returns the type name of the last one it closed.
    /// </summary>
    public static Func<string> CloseStrayDialogs()
    {
        string stray = null;
        Form open = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 1000;
        timer.Tick += delegate
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
            if (modal != null && modal == open)
            {
                stray = modal.GetType().Name;
                modal.DialogResult = DialogResult.Cancel;
            }
            open = modal;
        };
        timer.Start();
        return delegate { return stray; };
    }

    public static Func<string> Answer(DialogResult answer)
    {
        return OnNextDialog(delegate (Form form) { form.DialogResult = answer; });
    }
}
