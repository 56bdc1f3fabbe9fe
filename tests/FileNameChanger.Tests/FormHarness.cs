/*
 * Drives the real frm_Main from xUnit tests on the test thread: it creates and shows the form,
 * reads its private controls by reflection, and lets a test press buttons and then pump Windows
 * messages until a condition holds. A WinForms timer ticks even inside the modal loops the form
 * opens, so it can find visible message boxes and folder dialogs, record the message text and
 * click the button that Answer selects. Each harness works in its own temporary folder. Tests
 * still share the assembly directory, with Setup.txt and the form's output folders, so the
 * assembly attribute runs them one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileNameChanger.Tests
{
    // Opens the real frm_Main as the program does and answers its message boxes.
    sealed class FormHarness : IDisposable
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        public readonly frm_Main Form = new();
        public readonly List<string> Messages = new();
        /// <summary>
        /// A new GUID per harness keeps each test's files apart; Dispose deletes the folder with
        /// everything in it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "FileNameChanger.Tests", Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Yes clicks Yes in questions and OK in the folder dialog; any other value clicks that
        /// button in questions and Cancel in the folder dialog.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        /// <summary>
        /// Gets each message text before its box is answered, so a test can change files while the
        /// form waits on a question.
        /// </summary>
        public Action<string> BeforeAnswer = message => { };
        readonly System.Windows.Forms.Timer timer = new() { Interval = 50 };

        public FormHarness()
        {
            Directory.CreateDirectory(Folder);
            System.IO.File.Delete(Path.Combine(BaseDirectory, "Setup.txt")); // each test starts from the default settings
            timer.Tick += (sender, e) =>
            {
                // ToList copies the open forms first, because clicking a button closes the box and
                // would change Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (box.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                        BeforeAnswer(Messages.Last());
                        Button[] buttons = (Button[])box.GetType().GetField("buttons", Private).GetValue(box);
                        // Matching depends on the button captions equalling DialogResult names; OK
                        // is accepted as well, so a box that only has OK is dismissed whatever
                        // Answer holds.
                        buttons.FirstOrDefault(b => b != null && (b.Text == Answer.ToString() || b.Text == "OK"))?.PerformClick();
                    }
                    else if (box.GetType().Name == "DialogForm") // the folder dialog
                    {
                        box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == (Answer == DialogResult.Yes ? "OK" : "Cancel"))?.PerformClick();
                    }
                }
            };
            timer.Start();
            Form.Show();
            // The harness treats 22 entries in cmb_Function as the form having finished starting
            // up, and waits for that before any test acts.
            PumpUntil(() => Get<ComboBox>("cmb_Function").Items.Count == 22);
        }

        /// <summary>
        /// GetField returns null for a wrong name, so a misspelt control name fails here with a
        /// NullReferenceException.
        /// </summary>
        public T Get<T>(string name) => (T)typeof(frm_Main).GetField(name, Private).GetValue(Form);

        public string BaseDirectory => AppDomain.CurrentDomain.BaseDirectory;

        public string File(string name, DateTime lastWrite)
        {
            string path = Path.Combine(Folder, name);
            // The file's content is its own name, so after a rename a test can read which original
            // file a new name belongs to.
            System.IO.File.WriteAllText(path, name);
            System.IO.File.SetLastWriteTime(path, lastWrite);
            return path;
        }

        // A tiny MP4 that holds only an ftyp box and a moov box with its mvhd (timescale 1000).
        public string Video(string name, int seconds, DateTime lastWrite)
        {
            // BitConverter gives the host's byte order, which is little-endian on Windows;
            // reversing it writes the big-endian integers that MP4 boxes use.
            byte[] Int(int value) => Enumerable.Reverse(BitConverter.GetBytes(value)).ToArray();
            // Each box is a 4-byte size counting its own 8-byte header, then the 4-letter type,
            // then the body; the ftyp box here has a 12-byte body, so its size is 20.
            byte[] Box(string type, params byte[][] body) => Int(8 + body.Sum(b => b.Length)).Concat(System.Text.Encoding.ASCII.GetBytes(type)).Concat(body.SelectMany(b => b)).ToArray();
            // mvhd fields in order: version/flags and two times (12 zero bytes), timescale 1000,
            // duration seconds×1000 (65 gives 65000, which is 65 s), rate 1.0, volume 1.0,
            // reserved bytes, the identity matrix, pre-defined zeros and next track ID 2.
            byte[] mvhd = Box("mvhd", new byte[12], Int(1000), Int(seconds * 1000), Int(0x10000), new byte[] { 1, 0 }, new byte[10],
                Int(0x10000), new byte[12], Int(0x10000), new byte[12], Int(0x40000000), new byte[24], Int(2));
            string path = Path.Combine(Folder, name);
            System.IO.File.WriteAllBytes(path, Box("ftyp", System.Text.Encoding.ASCII.GetBytes("isom"), Int(0x200), System.Text.Encoding.ASCII.GetBytes("isom")).Concat(Box("moov", mvhd)).ToArray());
            System.IO.File.SetLastWriteTime(path, lastWrite);
            return path;
        }

        /// <summary>
        /// Ordinal order puts digits before capitals and capitals before lower case, so expected
        /// arrays list "240105-…" and "P001.png" ahead of "clip.mp4".
        /// </summary>
        public string[] Names() => Directory.GetFiles(Folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        // Picks the function in cmb_Function and clicks Function, as a user does.
        public void Run(string function)
        {
            Get<ComboBox>("cmb_Function").SelectedItem = function;
            Get<Button>("btn_Function").PerformClick();
        }

        public string WaitForMessage(string part)
        {
            PumpUntil(() => Messages.Any(m => m.Contains(part)));
            // Gives the latest matching message, so a repeated text returns the most recent one.
            return Messages.Last(m => m.Contains(part));
        }

        public void PumpUntil(Func<bool> done, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds) { Pump(); }
            // When the limit runs out, the assertion fails and lists every message box seen, which
            // shows what the form reported.
            Assert.True(done(), "timed out; messages: " + string.Join(" | ", Messages));
        }

        public void Pump(int milliseconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents handles pending messages, timer ticks included, and the body runs at least
            // once even when milliseconds is 0.
            do { Application.DoEvents(); Thread.Sleep(5); } while (watch.ElapsedMilliseconds < milliseconds);
        }

        public void Dispose()
        {
            // The timer stops first, so no tick looks for boxes while the form is being disposed.
            timer.Stop();
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
