using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms and the registry are shared state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dorsaTor.Tests
{
    /// <summary>
    /// Runs each test on a thread of its own, so a test that ends the application leaves no quit
    /// message behind and one that blocks in a modal loop fails, and starts the program from an
    /// empty registry key.
    /// </summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() => {
                try {
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\EvviRel\dorsaTor", false);
                    body();
                } catch (Exception e) {
                    failure = e;
                } finally {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                        form.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(60))) {
                throw new TimeoutException("UI thread blocked");
            }
            if (failure != null) {
                throw new Exception("UI thread failed", failure);
            }
        }

        /// <summary>
        /// Closes each message box as soon as it opens, since MessageBox.Show blocks until closed,
        /// and hands it to seen first when given.
        /// </summary>
        public static System.Windows.Forms.Timer AnswerMessageBoxes(Action<Form> seen = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                    if (form.GetType().Name == "MessageBoxForm") {
                        seen?.Invoke(form);
                        form.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static string Value(string name)
        {
            return (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\EvviRel\dorsaTor", name, null);
        }

        /// <summary>
        /// Starts the main window as Program does and agrees in the license form, as a user would.
        /// </summary>
        public static Form_Main StartAgreed()
        {
            Form_Main main = new Form_Main();
            main.Show();
            FormLicense license = (FormLicense)main.OwnedForms[0];
            using (AnswerMessageBoxes()) {
                Find<Button>(license, "button_agree").PerformClick();
            }
            return main;
        }
    }
}
