using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CSRGENERATOR.Tests
{
    /// <summary>
    /// Starts the program as its start does, against the compliance stand-in on localhost (the
    /// test App.config points the Developer mode at it), and runs a script in its dialog.
    /// </summary>
    static class Harness
    {
        public const string Secret = "test-secret";

        static Harness()
        {
            ComplianceServer.Program.Start("http://localhost:18080/", Secret);
        }

        public static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);

        public static string NewPath() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        /// <summary>A new file of the invoice template with the given type code and name.</summary>
        public static string Invoice(string code, string name)
        {
            var path = NewPath();
            File.WriteAllText(path, File.ReadAllText(Data("invoice.xml")).Replace("{code}", code).Replace("{name}", name));
            return path;
        }

        /// <summary>Runs Program.Main and the script in its dialog; returns the exit code.</summary>
        public static int Run(string kinds, Action<Dialog> script, string secret = Secret)
        {
            Exception failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.OfType<SignXML>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    try { script(new Dialog(form)); }
                    catch (Exception ex) { failure = ex; }
                    if (form.DialogResult == DialogResult.None) form.Close();
                };
                timer.Start();
                var code = Program.Main(new[] { kinds, Data("test.cert"), Data("test.key"), secret, "Developer" });
                if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
                return code;
            }
        }
    }

    class Dialog
    {
        readonly Form form;
        public Dialog(Form form) { this.form = form; }

        public Control this[string name] => form.Controls[name];

        /// <summary>
        /// Clicks the control, answering each file dialog with the next file (null cancels);
        /// returns the texts of the message boxes, which it closes.
        /// </summary>
        public List<string> Click(string name, params string[] files)
        {
            var answers = new Queue<string>(files);
            var shown = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var open in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            shown.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                            open.Close();
                        }
                        else if (open.GetType().Name == "DialogForm")
                        {
                            var controls = All(open).ToList();
                            var file = answers.Count > 0 ? answers.Dequeue() : null;
                            if (file != null) controls.Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = file;
                            controls.OfType<Button>().First(b => file == null ? b.Text == "Cancel" : b.Text == "Open" || b.Text == "Save").PerformClick();
                        }
                    }
                };
                timer.Start();
                ((Button)this[name]).PerformClick();
            }
            return shown;
        }

        /// <summary>Picks the file for the row, then sends it, saving the signed file as saveAs.</summary>
        public List<string> Send(string row, string file, string saveAs)
        {
            Click("btn_browse_" + row, file);
            return Click("btn_send_" + row, saveAs);
        }

        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
