using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The windows share fmPhoto's static state, and WinForms runs on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cphoto.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does. A modal dialog blocks the test's call, so what
    /// is to be done in it is registered first with When and runs from inside the dialog's loop.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            // An exception inside a dialog fails the test instead of opening an error window.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        /// <summary>Starts the main window as Program.Main does.</summary>
        public static fmPhoto Start()
        {
            fmPhoto.RStr[33] = "";
            return Show(new fmPhoto());
        }

        /// <summary>
        /// Shows the form. Any dialog still open a minute later is closed, so a test whose dialog
        /// is never answered fails instead of hanging.
        /// </summary>
        public static T Show<T>(T form) where T : Form
        {
            Timer watchdog = new Timer { Interval = 60000 };
            watchdog.Tick += (s, e) =>
            {
                watchdog.Dispose();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                    f.Close();
            };
            form.Disposed += (s, e) => watchdog.Dispose();
            watchdog.Start();
            form.Show();
            return form;
        }

        /// <summary>Runs act on the newest visible form that match takes, once it opens.</summary>
        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Runs act on Mono's next file, folder or print dialog.</summary>
        public static void WhenDialog(Action<Form> act)
        {
            When(f => f.GetType().Name == "DialogForm", act);
        }

        public static void When<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        /// <summary>Closes the next message box and hands back its caption.</summary>
        public static void WhenMessage(Action<string> seen = null)
        {
            When(f => f.GetType().Name == "MessageBoxForm", f => { seen?.Invoke(f.Text); f.Close(); });
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cphoto-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
