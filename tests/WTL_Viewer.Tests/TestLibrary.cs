using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The dialog's settings are static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WTL_Viewer.Tests
{
    static class TestLibrary
    {
        /// <summary>
        /// Writes a library file in the README's layout. Each colour gives a 2x1 image of an opaque
        /// pixel of that colour and a transparent one; null gives an index with no image. Index i
        /// has the placements 10i+1, -(10i+2), 10i+3, 10i+4 and shadow 10i+5.
        /// </summary>
        public static string Write(string folder, params Color?[] images)
        {
            Directory.CreateDirectory(folder);
            string fileName = Path.Combine(folder, "Test.wtl");

            using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
            {
                writer.Write(images.Length);
                for (int i = 0; i < images.Length; i++)
                {
                    short size = (short) (images[i] == null ? 0 : 1);
                    writer.Write((short) (size * 2));
                    writer.Write(size);
                    foreach (int n in new[] { i * 10 + 1, -(i * 10 + 2), i * 10 + 3, i * 10 + 4 }) writer.Write((short) n);
                    writer.Write((byte) (i * 10 + 5));

                    if (images[i] == null) continue;
                    Color colour = images[i].Value;
                    writer.Write(new byte[] { colour.B, colour.G, colour.R, 255, 0, 0, 0, 0 });
                }
            }

            return fileName;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T) form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Types into a control as a user would: the dialog's handlers react only to the active control.
        /// </summary>
        public static void Type(Form form, string name, string text)
        {
            form.ActiveControl = Find<Control>(form, name);
            form.ActiveControl.Text = text;
        }

        public static void Tick(Form form, string name, bool value)
        {
            CheckBox box = Find<CheckBox>(form, name);
            form.ActiveControl = box;
            box.Checked = value;
        }

        /// <summary>
        /// Answers each "Cancel Export" prompt with the next answer, and every one after the last with
        /// the last, until disposed.
        /// </summary>
        public static IDisposable Answer(params string[] answers)
        {
            int next = 0;
            Timer timer = new Timer { Interval = 1, Enabled = true };
            timer.Tick += delegate
            {
                foreach (Form prompt in Application.OpenForms)
                    foreach (Control control in prompt.Controls)
                        // A prompt already answered may still be open until its loop ends.
                        if (prompt.Text == "Cancel Export" && prompt.DialogResult == DialogResult.None &&
                            control.Text.Replace("&", "") == answers[Math.Min(next, answers.Length - 1)])
                        {
                            next++;
                            ((Button) control).PerformClick();
                            return;
                        }
            };
            return timer;
        }

        /// <summary>
        /// Presses Export and pumps messages until the button reads Export again and the bar is full, for
        /// ten seconds at most. Waiting for the full bar also lets the timer end an export that a prompt
        /// cancelled, so that a failed test leaves none behind for the next.
        /// </summary>
        public static void Export(Form form)
        {
            Button button = Find<Button>(form, "ExportButton");
            ProgressBar bar = Find<ProgressBar>(form, "ProgressBar");
            button.PerformClick();

            DateTime end = DateTime.Now.AddSeconds(10);
            while ((button.Text != "Export" || bar.Value != bar.Maximum) && DateTime.Now < end) Application.DoEvents();
            Assert.Equal("Export", button.Text);
            Assert.Equal(bar.Maximum, bar.Value);
        }
    }
}
