// Test helper: starts DM Helper as a user does (Program.Main, behind its licence dialog) on a UI thread
// of its own, in a temporary working folder, and answers the program's dialogs as a user would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QRHelper;
using QRHELPER1213.Forms;
using Xunit;

namespace QRHELPER1213.Tests
{
    /// <summary>
    /// Every class in the "Program" collection shares this one fixture, so the program starts once
    /// and its tests run one after another, never in parallel.
    /// </summary>
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    public sealed class ProgramFixture : IDisposable
    {
        /// <summary>
        /// A fresh folder each run, so a License.txt left by an earlier run cannot skip the licence
        /// dialog.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dmhelper-" + Guid.NewGuid().ToString("N"));
        // Every dialog, form and notification the program showed, as "title|text"
        private readonly List<string> _seen = new List<string>();
        public readonly List<string> SeenAtStart;
        // What the user does in the next form that the program opens; a file dialog gets NextFile (null cancels it)
        public Action<Form> OnForm;
        public string NextFile;
        // The licence dialog gets «Я согласен», or else its close box
        public bool AcceptLicence = true;
        public readonly MainWindow MW;
        private readonly HashSet<Form> _handled = new HashSet<Form>();
        private readonly Thread _ui;

        public ProgramFixture()
        {
            Directory.CreateDirectory(Folder);
            // The start-up check looks for License.txt in Folder, so the program must run with
            // Folder as its working directory.
            Directory.SetCurrentDirectory(Folder);
            _ui = new Thread(() =>
            {
                // A Forms timer ticks on the thread that created it, so Answer runs on the
                // program's UI thread. It must start before Main, which blocks in its message
                // loop.
                System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 100 };
                user.Tick += (s, e) => Answer();
                user.Start();
                // This returns only when the program's message loop ends, which is what Dispose's
                // Join waits for.
                typeof(Splasher).Assembly.EntryPoint.Invoke(null, null);
            });
            // Forms and their dialogs need an STA thread. As a background thread, a program that
            // never exits cannot keep the test process alive.
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.IsBackground = true;
            _ui.Start();
            // started once the licence is accepted: the window enabled, License.txt written
            Func<bool> started = () => Splasher.MWIND.Enabled && File.Exists(Path.Combine(Folder, "License.txt"));
            // Polls for up to 600 × 100 ms = 60 s. MWIND is checked for null and for a created
            // handle first, because Invoke needs a handle. If time runs out, MW may be null or
            // disabled, and tests fail later.
            for (int i = 0; i < 600 && !(Splasher.MWIND != null && Splasher.MWIND.IsHandleCreated && (bool)Splasher.MWIND.Invoke(started)); i++)
            {
                Thread.Sleep(100);
            }
            MW = Splasher.MWIND;
            // Taken before any test's Reset clears _seen, so the start-up dialogs stay checkable.
            SeenAtStart = Seen;
        }

        /// <summary>
        /// Copied on the UI thread, where Answer appends to the list.
        /// </summary>
        public List<string> Seen => Run(() => _seen.ToList());

        // The program shows the expected text, at once or, as a notification, a moment later
        public void Shows(string expected)
        {
            // Up to 50 × 100 ms = 5 s for a late notification.
            for (int i = 0; i < 50 && !Seen.Contains(expected); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Contains(expected, Seen);
        }

        // The user leaves by the exit button at the top right
        public void Dispose()
        {
            Run(() => RemoveTrayIcon(MW));
            // Posted rather than waited on, since the click closes the window that Invoke would
            // need.
            MW.BeginInvoke((Action)(() => ((Button)MW.Controls.Find("_bt_exit", true)[0]).PerformClick()));
            _ui.Join(10000);
        }

        // Mono's NotifyIcon fails in its finalizer once the display is closed: the window's icon goes first
        public static void RemoveTrayIcon(MainWindow window) => ((NotifyIcon)Field(window.g_Init, "pg_NI")).Dispose();

        // A valid marking code: 01 + GTIN-14 + 21 + serial (13) + 91 + key (4) + 92 + crypto tail (44)
        public static string Code(int n) => "0104601234567893" + "21" + $"SERIAL{n:D7}" + "91EE11" + "92" + new string('7', 34) + "ABCDEFGHIJ";

        /// <summary>
        /// Invoke blocks until the action has run on the UI thread, and hands its exception back to
        /// the test.
        /// </summary>
        public void Run(Action action) => MW.Invoke(action);

        public T Run<T>(Func<T> func) => (T)MW.Invoke(func);

        // A clean window for the next test: lists and dialogs of the last one gone
        public void Reset()
        {
            Run(() =>
            {
                foreach (ListBox list in All<ListBox>(MW))
                {
                    list.Items.Clear();
                }
                MW.USRLOAD.CountUploader(MW);
                MW.CB_GTINPrintToSKLD.Checked = false;
                MW._tc_MainTabControl.SelectedIndex = 0;
                _seen.Clear();
                OnForm = null;
                NextFile = null;
                // Each test begins with no form handler, file dialogs cancelled and the licence
                // accepted.
                AcceptLicence = true;
            });
        }

        /// <summary>
        /// Depth first, each control before its children; root itself is not included.
        /// </summary>
        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t)
                {
                    yield return t;
                }
                foreach (T inner in All<T>(c))
                {
                    yield return inner;
                }
            }
        }

        // The control of that text (line breaks as spaces), inside the containers of the texts before it
        public static T Find<T>(Control root, params string[] texts) where T : Control
        {
            // Each text but the last narrows the search to the first control with that text. First
            // throws when none matches, which fails the test.
            foreach (string text in texts.Take(texts.Length - 1))
            {
                root = All<Control>(root).First(c => c.Text.Trim() == text);
            }
            return All<T>(root).First(c => c.Text.Replace("\r\n", " ").Trim() == texts.Last());
        }

        public void Click(params string[] texts) => Run(() => Find<Button>(MW, texts).PerformClick());

        // The event a user's key or click raises on a control
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            // The On… methods are protected, so reflection is used to run them with every handler
            // attached, as real input would.
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static void Key(Control control, Keys keys) => Raise(control, "OnKeyDown", new KeyEventArgs(keys));

        private static object Field(object o, string name)
        {
            Type type = o.GetType();
            // GetField on a derived type misses a base type's private field, so the walk goes up
            // the base types. If no type declares the name, type becomes null and this throws.
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        // The user, once a tenth of a second, on the program's UI thread
        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // _handled.Add is false for a form already seen, so each form is recorded and
                // answered once despite the 100 ms ticks. A form still hidden is left for a later
                // tick.
                if (!form.Visible || form is Splasher || form is MainWindow || !_handled.Add(form))
                {
                    continue;
                }
                switch (form.GetType().Name)
                {
                    case "MessageBoxForm":
                        _seen.Add(form.Text + "|" + Field(form, "msgbox_text"));
                        // Closes the modal box as its OK button would.
                        form.DialogResult = DialogResult.OK;
                        break;
                    case "BalloonWindow":
                        _seen.Add(Field(form, "title") + "|" + Field(form, "text"));
                        break;
                    case "DialogForm":
                        // With NextFile null, nothing follows the "|", which marks a cancelled
                        // dialog.
                        _seen.Add(form.Text + "|" + NextFile);
                        object dialog = Field(form, "owner");
                        if (NextFile != null)
                        {
                            ((ComboBox)Field(dialog, "fileNameComboBox")).Text = NextFile;
                            ((Button)Field(dialog, "openSaveButton")).PerformClick();
                        }
                        else
                        {
                            ((Button)Field(dialog, "cancelButton")).PerformClick();
                        }
                        break;
                    case nameof(FormLicense):
                        _seen.Add(form.Name + "|");
                        // Posted so the click or close runs after this tick's handler returns.
                        form.BeginInvoke(AcceptLicence ? (Action)(() => Find<Button>(form, "Я согласен").PerformClick()) : form.Close);
                        break;
                    default:
                        // Keeps every control's text, so a test can look for any text the form
                        // showed.
                        _seen.Add(form.Name + "|" + string.Join("\n", All<Control>(form).Select(c => c.Text)));
                        if (OnForm != null)
                        {
                            form.BeginInvoke(OnForm, form);
                        }
                        break;
                }
            }
        }
    }
}
