using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

// The forms share one WinForms message loop per thread: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelteRa.Tests
{
    /// <summary>Drives the forms as a user would, under Mono's WinForms.</summary>
    static class Ui
    {
        public static readonly ResourceManager Texts = new ResourceManager("SelteRa.Resources", typeof(FormAdmin).Assembly);

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a protected method, such as OnClick or ProcessDialogKey.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        /// <summary>Runs Program.Main; perform acts on the admin window once it is shown.</summary>
        public static void RunMain(Action<FormAdmin> perform)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    perform(Application.OpenForms.OfType<FormAdmin>().Single());
                };
                timer.Start();
                typeof(FormAdmin).Assembly.GetType("SelteRa.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
        }

        public static void PressKey(Form form, Keys key)
        {
            Call(form, "ProcessDialogKey", key);
        }

        public static FormAdmin ShowAdmin()
        {
            var form = new FormAdmin();
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs action; every modal window of type T that opens meanwhile is handed to handle
        /// once, on the UI thread, while it is shown.
        /// </summary>
        public static void WhileModal<T>(Action action, Action<T> handle) where T : Form
        {
            WhileModal(action, form => form is T, form => handle((T)form));
        }

        /// <summary>Runs action and answers each message box it shows; returns their texts.</summary>
        public static List<string> Messages(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            WhileModal(action, form => form.GetType().DeclaringType == typeof(MessageBox), box =>
            {
                texts.Add(Field<string>(box, "msgbox_text"));
                box.DialogResult = answer;
            });
            return texts;
        }

        private static void WhileModal(Action action, Func<Form, bool> which, Action<Form> handle)
        {
            var seen = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && which(f) && seen.Add(f)).ToList())
                        handle(form);
                };
                timer.Start();
                action();
            }
            // The program leaves its dialogs to the finalizer, which under Mono may fail when the
            // test domain unloads.
            foreach (Form form in seen)
                form.Dispose();
        }
    }
}
