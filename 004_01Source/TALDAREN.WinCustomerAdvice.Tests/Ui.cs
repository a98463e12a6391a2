/*
 * Runs test code on one background STA thread that owns every form the tests create. Run queues a
 * body onto that thread, blocks the caller until it ends, rethrows its failure and disposes the
 * forms left open. Inside a body, Answering uses a UI-thread timer to catch modal forms while the
 * action's modal loop is still running, and records or answers them; ChooseFile, Find and Click
 * then work on those forms, reaching private fields through Field.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TALDAREN.WinCustomerAdvice.Tests
{
    /// <summary>Runs test bodies on one UI thread and answers the modal forms (message boxes, dialogs) they open.</summary>
    public static class Ui
    {
        /// <summary>
        /// Bodies waiting for the UI thread, run one at a time in the order Run added them.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // The loop blocks while the queue is empty and never ends.
            Thread t = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            // Windows Forms controls and dialogs expect a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        // OpenForms is copied first because disposing a form removes it from that
                        // collection; the next body starts with no forms open.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                        done.Set();
                    }
                });
                done.Wait();
            }
            // Calling Run from inside a body would wait forever, because the only UI thread would
            // be waiting on itself.
            if (error != null) throw new Exception("UI test failed", error);
        }

        /// <summary>
        /// Runs action; each modal form it opens goes to answer (null: just closed) and its message is recorded.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            // A Windows Forms timer ticks on the UI thread, and it also ticks inside the message
            // loop of a modal ShowDialog, so Answering must run within a Run body.
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // A closing form can stay in OpenForms for a later tick, so seen makes sure
                    // each form is handled once.
                    if (!seen.Add(f)) continue;
                    string text = Message(f);
                    messages.Add(text);
                    // Message boxes are only closed, even when answer is given.
                    if (answer != null && !(f.GetType().Name == "MessageBoxForm")) answer(f);
                    else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        private static string Message(Form f)
        {
            return (Field(f, "msgbox_text") as string) ?? f.Text;
        }

        /// <summary>Answers Mono's file dialog with a path, as a user typing it and pressing Open/Save.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            object owner = Field(dialog, "owner");
            ((ComboBox)Field(owner, "fileNameComboBox")).Text = path;
            ((Button)Field(owner, "openSaveButton")).PerformClick();
        }

        private static object Field(object o, string name)
        {
            // GetField with NonPublic does not find private fields declared on base types, so each
            // type up the chain is asked in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name matches no control or
            // several.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string button)
        {
            ((Button)Find<Control>(form, button)).PerformClick();
            Application.DoEvents();
        }
    }
}
