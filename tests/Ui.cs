using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlneRia.Forms;

namespace Tests
{
    /// <summary>
    /// Drives AlneRia's real forms: opens the main window as Program does after a login, clicks
    /// controls, and answers the modal dialogs that open meanwhile.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Texts of the modal dialogs that were answered, in order.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        private static readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();

        private static readonly HashSet<Form> _answered = new HashSet<Form>();

        private static Timer _timer;

        /// <summary>
        /// Fresh seed, then the main window of the seeded user, shown.
        /// </summary>
        public static MainForm Open()
        {
            TestDb.Reset();
            Messages.Clear();
            _answers.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            _timer?.Dispose();
            _timer = new Timer { Interval = 50 };
            _timer.Tick += AnswerModal;
            _timer.Start();

            var main = new MainForm("admin", "1234");
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// The next modal dialog is handed to action (by default it is answered Yes).
        /// </summary>
        public static void OnModal(Action<Form> action)
        {
            _answers.Enqueue(action);
        }

        public static void Answer(DialogResult result)
        {
            OnModal(form => form.DialogResult = result);
        }

        private static void AnswerModal(object sender, EventArgs e)
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !_answered.Contains(x));
            if (modal == null)
            {
                return;
            }
            _answered.Add(modal);
            Messages.Add(string.Join(" ", All(modal).OfType<Label>().Select(x => x.Text)));
            Action<Form> answer = _answers.Count > 0 ? _answers.Dequeue() : form => form.DialogResult = DialogResult.Yes;
            // Run from the dialog's own loop, not inside Tick, so that a dialog the answer opens is answered too.
            modal.BeginInvoke(answer, modal);
        }

        /// <summary>
        /// Raises the control's Click as a mouse click does.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a toggle (a click flips it), then waits out the main window's guard against a
        /// second event from the same control within a short time.
        /// </summary>
        public static void Toggle(CheckBox toggle)
        {
            Click(toggle);
            System.Threading.Thread.Sleep(350);
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control control in root.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return All(root).OfType<T>().First(x => x.Name == name);
        }

        /// <summary>
        /// Clicks the menu entry that reads text and gives the page shown in the middle.
        /// </summary>
        public static T Menu<T>(MainForm main, string text) where T : Form
        {
            Click(All(main).OfType<Label>().First(x => x.Text == text));
            return All(main).OfType<T>().Single();
        }

        /// <summary>
        /// The detail form shown on the page's right.
        /// </summary>
        public static T Sub<T>(Form page) where T : Form
        {
            return All(page).OfType<T>().Last();
        }

        /// <summary>
        /// Texts of the toasts on screen.
        /// </summary>
        public static List<string> Toasts()
        {
            return Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "ToastForm" && !x.IsDisposed)
                              .Select(x => x.Controls[0].Text).ToList();
        }
    }
}
