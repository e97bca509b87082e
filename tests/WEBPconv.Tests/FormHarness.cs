// Test helper: starts the program's window on its own STA thread as Program.Main does, pumps its
// messages, closes the message boxes and dialogs it opens, and reaches its private members.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using VXNFramework.Apps;
using VXNFramework.Controls.FormBasis.VersionCheck;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WEBPconv.Tests
{
    internal sealed class FormHarness
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static readonly string Desktop = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "webpconv-tests-desktop")).FullName;

        public WEBPconvForm Form;

        /// <summary>Type names of the message boxes and dialogs closed while the form ran.</summary>
        public readonly List<string> ClosedDialogs = new List<string>();

        /// <summary>Runs the body against a started form; without keepSettings, the start has no settings file.</summary>
        public static void Run(Action<FormHarness> body, bool keepSettings = false)
        {
            Exception error = null;
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    if (!keepSettings)
                        File.Delete(VXNConfigManagerLegacy.FileFor(typeof(Config)));
                    FormHarness harness = new FormHarness();
                    harness.Start();
                    try
                    {
                        body(harness);
                    }
                    finally
                    {
                        if (!harness.Form.IsDisposed)
                            harness.Form.Close();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        void Start()
        {
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Desktop);
            Form = new WEBPconvForm();
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += delegate { CloseDialogs(); };
            closer.Start();
            Form.Show();
            WaitFor(() => Get<Control>("TitleLabel").Visible && ClosedDialogs.Count > 0 && MenuItems().Count == 2, "start-up");
        }

        void CloseDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                if (dialog != Form && dialog.Visible && !(dialog is VXNVersionCheckFormEX))
                {
                    ClosedDialogs.Add(dialog.GetType().Name);
                    dialog.Close();
                }
            }
        }

        public void WaitFor(Func<bool> done, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 15000, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Lets queued work run for a while.</summary>
        public void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            WaitFor(() => watch.ElapsedMilliseconds >= milliseconds, "");
        }

        public List<Control> MenuItems()
        {
            List<Control> items = new List<Control>();
            Collect(Get<Control>("slideMenu"), items);
            return items;
        }

        static void Collect(Control parent, List<Control> items)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is VXNFramework.Controls.FormBasis.Panel.VXNSlideMenuItem)
                    items.Add(child);
                Collect(child, items);
            }
        }

        public T Get<T>(string field)
        {
            return (T)Field(Form.GetType(), field).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            Field(Form.GetType(), field).SetValue(Form, value);
        }

        static FieldInfo Field(Type type, string name)
        {
            return type.GetField(name, Members) ?? Field(type.BaseType, name);
        }

        public object Call(string method, params object[] args)
        {
            return Call(Form, method, args);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Members).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Creates one of the form's private nested types with the given fields.</summary>
        public object Nested(string type, params object[] fields)
        {
            object value = Activator.CreateInstance(typeof(WEBPconvForm).GetNestedType(type, BindingFlags.NonPublic), true);
            for (int i = 0; i < fields.Length; i += 2)
                value.GetType().GetField((string)fields[i], Members).SetValue(value, fields[i + 1]);
            return value;
        }

        /// <summary>Clicks a control as the user would, raising its Click handlers.</summary>
        public void Click(string control)
        {
            Call(Get<Control>(control), "OnClick", EventArgs.Empty);
        }

        /// <summary>Drops files or folders on a control, raising its DragDrop handlers.</summary>
        public void Drop(string control, params string[] paths)
        {
            DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            Call(Get<Control>(control), "OnDragDrop", e);
        }

        public DataGridView Grid(string name)
        {
            return Get<DataGridView>(name);
        }

        /// <summary>
        /// For each case (original and converted bytes) fills the table with its row and one row that was not
        /// converted, runs the state's summary and gives the status texts it showed.
        /// </summary>
        public string[] Summaries(string table, string state, string method, long[,] cases)
        {
            DataTable rows = Get<DataTable>(table);
            ToolStripStatusLabel status = Get<ToolStripStatusLabel>("StatusLabel");
            string[] texts = new string[cases.GetLength(0)];
            for (int i = 0; i < texts.Length; i++)
            {
                rows.Rows.Clear();
                rows.Rows.Add("a", cases[i, 0], cases[i, 1]);
                // A row that was not converted counts for neither total.
                rows.Rows.Add("b", 5000L, DBNull.Value);
                status.Text = "?";
                Call(Nested(state, "Owner", Form), method);
                WaitFor(() => status.Text != "?", "the summary");
                texts[i] = status.Text;
            }
            return texts;
        }

        /// <summary>A fresh folder holding the named files, each with the given bytes.</summary>
        public static string Folder(byte[] content, params string[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), "webpconv-tests", Guid.NewGuid().ToString("N"));
            foreach (string file in files)
            {
                string path = Path.Combine(folder, file);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, content);
            }
            return folder;
        }
    }
}
