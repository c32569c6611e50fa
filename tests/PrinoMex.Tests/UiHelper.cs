using Microsoft.Win32;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PrinoMex.Tests
{
    /// <summary>Runs WinForms code on an STA thread and answers the dialogs it opens.</summary>
    static class UiHelper
    {
        public const string RegistryRoot = @"SOFTWARE\INFOS\PrinoMex";

        public static void ResetRegistry()
        {
            LanroRix.RegistryHandler.regSubAppName = HelpClasses.HelpMethods.AppName;
            foreach (string subKey in new[] { "", "\\Calrara", "\\Vaga" })
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryRoot + subKey))
                    foreach (string name in key.GetValueNames())
                        key.DeleteValue(name);
            // The REST services are the stand-in on this machine (stubs/RestServices).
            HelpClasses.HelpMethods.SetKey("TransferiRESTServer", "http://127.0.0.1:5080", RegistryValueKind.String, "");
        }

        private static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
        /// <summary>
        /// Runs the action on a new STA thread. Mono sends every async and BackgroundWorker completion to the
        /// control of its first UI thread, so that control is replaced by one of this thread first.
        /// </summary>
        public static void RunSta(Action action)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var marshal = new Control();
                    marshal.CreateControl();
                    typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, marshal);
                    action();
                }
                catch (Exception ex) { failure = ex; }
                finally
                {
                    timers.ForEach(t => t.Dispose());
                    timers.Clear();
                    // Application.OpenForms[0] must be the next test's main window, so none is left open.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(90)))
                throw new TimeoutException("UI thread did not finish");
            // libgdiplus frees a finalized font through fontconfig without a lock; finalizing the test's fonts here,
            // while no UI thread runs, keeps that away from the next test's drawing (it crashed the test host).
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (failure != null)
                throw new Exception("UI thread failed", failure);
        }

        /// <summary>While the UI thread is idle, hands each newly opened form of type T to answer.</summary>
        public static void OnForm<T>(Func<T, bool> answer) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timers.Add(timer);
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.OfType<T>().ToList().Any(f => f.Visible && answer(f)))
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        /// <summary>Closes the next message box shown and returns its text through the callback.</summary>
        public static void OnMessageBox(Action<string> seen)
        {
            OnForm<Form>(form =>
            {
                if (form.GetType().Name != "MessageBoxForm")
                    return false;
                seen(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)) + " " + form.Text + " " + MessageText(form));
                form.Close();
                return true;
            });
        }

        /// <summary>The pairs of a dashboard's tiles (its buttons) and title label whose bounds intersect.</summary>
        public static List<string> Overlaps(Control dashboard)
        {
            var tiles = dashboard.Controls.Cast<Control>().Where(c => c is Button || c.Name == "lblNaziv").ToList();
            return tiles.SelectMany((a, i) => tiles.Skip(i + 1).Where(b => a.Bounds.IntersectsWith(b.Bounds)).Select(b => a.Name + "/" + b.Name)).ToList();
        }

        private static string MessageText(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field?.GetValue(form) as string ?? "";
        }
    }
}
