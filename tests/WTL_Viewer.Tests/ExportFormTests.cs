/*
 * Drives the Mass Export dialog through its controls against small generated libraries, then
 * checks the files it writes, its cancel and close prompts, and the settings it keeps between
 * openings. Each test writes a fresh temp folder, waits for exports with TestLibrary.Export and
 * deletes the folder at the end. Main.Library is static, so each test replaces it before opening a
 * dialog.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WTL_Viewer.Tests
{
    public class ExportFormTests
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>
        /// Sets Main.Library as Open does and opens the dialog on it, exporting into _folder/Out.
        /// </summary>
        private ExportForm Open(int offSet, bool blankImages, bool placements, params Color?[] images)
        {
            Main.Library = new WTLLibrary(TestLibrary.Write(_folder, images));

            ExportForm form = new ExportForm();
            form.Show();
            TestLibrary.Type(form, "PathTextBox", Path.Combine(_folder, "Out"));
            TestLibrary.Type(form, "OffSetTextBox", offSet.ToString());
            TestLibrary.Tick(form, "BlankCheckBox", blankImages);
            TestLibrary.Tick(form, "PlacementCheckBox", placements);
            return form;
        }

        [Fact]
        public void ExportWritesNumberedImagesAndPlacementFiles()
        {
            // Index 1 is null, so only entries 0 and 2 have images, numbered from offset 100 as
            // 00100 and 00102.
            using (ExportForm form = Open(100, false, false, Color.Red, null, Color.Lime))
            {
                // Clear sets the background colour to transparent, which the box shows as that
                // Color's ToString text.
                TestLibrary.Find<Button>(form, "ClearButton").PerformClick();
                Assert.Equal("Color [Transparent]", TestLibrary.Find<TextBox>(form, "ColourTextBox").Text);

                TestLibrary.Export(form);
                Assert.True(TestLibrary.Find<Panel>(form, "ControlPanel").Enabled);
            }

            string output = Path.Combine(_folder, "Out");
            // With Blank Images off, the empty index 1 gets no 00101.PNG.
            Assert.False(File.Exists(Path.Combine(output, "00101.PNG")));
            using (Bitmap image = new Bitmap(Path.Combine(output, "00102.PNG")))
            {
                Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(0, 0).ToArgb());
                // The second pixel keeps alpha 0 because the background is transparent.
                Assert.Equal(0, image.GetPixel(1, 0).A);
            }
            Assert.True(File.Exists(Path.Combine(output, "00100.PNG")));
            // A placement file holds one value per line, OffSetX, OffSetY, ShadowX, ShadowY,
            // Shadow, here 1, -2, 3, 4, 5 for index 0.
            Assert.Equal(new[] { "1", "-2", "3", "4", "5" }, File.ReadAllLines(Path.Combine(output, "Placements", "00100.txt")));
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void SingleFilePlacementsWithBlankImages()
        {
            // Offset -1 shifts the numbering down by one: index 0 becomes -00001, index 1 00000
            // and index 2 00001.
            using (ExportForm form = Open(-1, true, true, Color.Red, null, Color.Lime))
                TestLibrary.Export(form);

            string output = Path.Combine(_folder, "Out");
            Assert.False(Directory.Exists(Path.Combine(output, "Placements")));
            // With Placements ticked, a single Placements.txt replaces the folder, with one line
            // per index giving the file name and then the five values; the empty index 1 lists
            // zeros.
            Assert.Equal(new[] { "-00001.PNG 1 -2 3 4 5", "00000.PNG 0 0 0 0 0", "00001.PNG 21 -22 23 24 25" },
                         File.ReadAllLines(Path.Combine(output, "Placements.txt")));
            // The blank image written for the empty index is 1x1.
            using (Bitmap image = new Bitmap(Path.Combine(output, "00000.PNG")))
                Assert.Equal(new Size(1, 1), image.Size);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void OffSetTextThatIsNoNumberTurnsRedAndKeepsTheLastOffSet()
        {
            using (ExportForm form = Open(7, false, false, Color.Red))
            {
                // Because "7x" does not parse, the box turns red and the export still numbers from
                // 7, giving 00007.PNG.
                TestLibrary.Type(form, "OffSetTextBox", "7x");
                Assert.Equal(Color.Red, TestLibrary.Find<TextBox>(form, "OffSetTextBox").BackColor);

                TestLibrary.Export(form);
            }

            Assert.True(File.Exists(Path.Combine(_folder, "Out", "00007.PNG")));
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// A library long enough that its export is still running while the prompts are answered.
        /// </summary>
        private static readonly Color?[] LongLibrary = Enumerable.Repeat<Color?>(Color.Red, 20000).ToArray();

        [Fact]
        public void CancelAsksAndYesStopsTheExport()
        {
            // The first prompt is answered No and every later one Yes.
            using (TestLibrary.Answer("No", "Yes"))
            using (ExportForm form = Open(0, false, false, LongLibrary))
            {
                Button button = TestLibrary.Find<Button>(form, "ExportButton");
                button.PerformClick();
                // The second click, on Cancel, prompts; answered No, the export keeps running and
                // the controls stay locked.
                button.PerformClick();
                Assert.Equal("Cancel", button.Text);
                Assert.False(TestLibrary.Find<Panel>(form, "ControlPanel").Enabled);

                // Presses Cancel again, answered Yes, and waits for the dialog to unlock.
                TestLibrary.Export(form);
                Assert.True(TestLibrary.Find<Panel>(form, "ControlPanel").Enabled);
            }

            // With 20000 entries from offset 0, a cancelled export stops before its last file,
            // 19999.PNG.
            Assert.False(File.Exists(Path.Combine(_folder, "Out", "19999.PNG")));
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ClosingDuringAnExportAsksAndTheDialogOpenedAgainExports()
        {
            using (TestLibrary.Answer("No", "Yes"))
            {
                using (ExportForm form = Open(0, false, false, LongLibrary))
                {
                    Button button = TestLibrary.Find<Button>(form, "ExportButton");
                    button.PerformClick();
                    // Closing mid-export prompts, and the No answer keeps the form open and the
                    // export running.
                    form.Close();
                    Assert.False(form.IsDisposed);
                    Assert.Equal("Cancel", button.Text);

                    // The second close is answered Yes, which stops the export and lets the form
                    // dispose.
                    form.Close();
                    Assert.True(form.IsDisposed);
                }

                // A new dialog on a new library must still export normally after the cancelled
                // one.
                Main.Library = new WTLLibrary(TestLibrary.Write(_folder, Color.Lime));
                using (ExportForm form = new ExportForm())
                {
                    form.Show();
                    TestLibrary.Type(form, "PathTextBox", Path.Combine(_folder, "Again"));
                    TestLibrary.Export(form);
                }
            }

            Assert.True(File.Exists(Path.Combine(_folder, "Again", "00000.PNG")));
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void SettingsCarryOverToTheNextDialog()
        {
            // Closing without exporting still keeps the path, the offset and both check boxes for
            // the next dialog.
            using (ExportForm form = Open(42, true, true, Color.Red))
                form.Close();

            using (ExportForm form = new ExportForm())
            {
                form.Show();
                Assert.Equal(Path.Combine(_folder, "Out"), TestLibrary.Find<TextBox>(form, "PathTextBox").Text);
                Assert.Equal("42", TestLibrary.Find<TextBox>(form, "OffSetTextBox").Text);
                Assert.True(TestLibrary.Find<CheckBox>(form, "BlankCheckBox").Checked);
                Assert.True(TestLibrary.Find<CheckBox>(form, "PlacementCheckBox").Checked);

                // Export is enabled only while the destination is not empty.
                Button button = TestLibrary.Find<Button>(form, "ExportButton");
                Assert.True(button.Enabled);
                TestLibrary.Type(form, "PathTextBox", "");
                Assert.False(button.Enabled);
            }
            Directory.Delete(_folder, true);
        }
    }
}
