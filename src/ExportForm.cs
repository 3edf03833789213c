/*
 * Exports every image in Main.Library to PNG files in a chosen folder, with placement data. The
 * settings live in static fields, so a reopened form shows them again: the constructor copies them
 * into the controls and the change handlers write user edits back. ExportButton_Click starts
 * ExportLibrary on a background thread. That thread only publishes _progress and _completed, and
 * ExportTimer_Tick polls them on the UI thread to move the progress bar and restore the controls
 * when the run ends or is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;

namespace WTL_Viewer
{
    public partial class ExportForm : Form
    {
        /// <summary>
        /// Static so the settings and any running export outlive a closed form; a non-null
        /// _exportThread marks a run in progress.
        /// </summary>
        private static int _offSet;
        private static bool _blankImages, _placements;
        private static string _path;
        private static Thread _exportThread;

        /// <summary>
        /// Written by the export thread and read by the timer; _progress is a percentage from 0 to
        /// 100.
        /// </summary>
        private static float _progress;
        private static bool _completed;
        private static Color _backColour = Color.Transparent;

        public ExportForm()
        {
            InitializeComponent();

            PathTextBox.Text = _path;
            OffSetTextBox.Text = _offSet.ToString();
            BlankCheckBox.Checked = _blankImages;
            PlacementCheckBox.Checked = _placements;

            ColourTextBox.Text = _backColour.ToString();

            ExportButton.Enabled = !String.IsNullOrEmpty(_path);
        }
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            if (FolderDialog.ShowDialog() != DialogResult.OK) return;

            _path = FolderDialog.SelectedPath;
            PathTextBox.Text = _path;

            ExportButton.Enabled = !String.IsNullOrEmpty(_path);
        }
        private void PickColourButton_Click(object sender, EventArgs e)
        {
            if (ColourDialog.ShowDialog() != DialogResult.OK) return;

            _backColour = ColourDialog.Color;
            ColourTextBox.Text = _backColour.ToString();
        }
        /// <summary>
        /// The ActiveControl check ignores changes that don't come from the focused box, such as
        /// the constructor's assignments, so only user edits reach the static fields.
        /// </summary>
        private void PathTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl != sender) return;
            _path = ActiveControl.Text;

            ExportButton.Enabled = !String.IsNullOrEmpty(_path);
        }
        /// <summary>
        /// Text that isn't an integer turns the box red and leaves _offSet at its last valid value,
        /// so the export always gets a number.
        /// </summary>
        private void OffSetTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl != sender) return;

            int n;

            if (!int.TryParse(ActiveControl.Text, out n))
            {
                ActiveControl.BackColor = Color.Red;
                return;
            }

            ActiveControl.BackColor = SystemColors.Window;
            _offSet = n;
        }
        private void BlankCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl != sender) return;

            _blankImages = BlankCheckBox.Checked;
        }
        private void PlacementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl != sender) return;

            _placements = PlacementCheckBox.Checked;
        }

        /// <summary>
        /// Acts as a toggle. With no thread it starts a run and disables the settings. Otherwise it
        /// asks to cancel, and only Yes aborts the thread and sets _completed so the next tick
        /// restores the form.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (_exportThread == null)
            {
                _exportThread = new Thread(ExportLibrary) { IsBackground = true };
                _completed = false;
                _exportThread.Start();

                ControlPanel.Enabled = false;
                ExportButton.Text = "Cancel";
                ExportTimer.Enabled = true;
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Would you like to cancel your export?", "Cancel Export", MessageBoxButtons.YesNoCancel) != DialogResult.Yes) return;

                if (_exportThread != null) _exportThread.Abort();
                _completed = true;
            }
        }


        /// <summary>
        /// Image i is saved under its index plus _offSet in five digits, e.g. i 7 with offset 100
        /// gives 00107.PNG. With _placements off, each image gets its own text file in the
        /// Placements subfolder, holding OffSetX, OffSetY, ShadowX, ShadowY and Shadow on separate
        /// lines. With it on, the same values follow the file name on one line of a single
        /// Placements.txt written after the loop.
        /// </summary>
        private static void ExportLibrary()
        {
            string placementPath = Path.Combine(_path, "Placements");
            // Saved in place of any image with no texture when blank images are wanted; its
            // placement values are all zero.
            Bitmap image = new Bitmap(1, 1);

            if (!Directory.Exists(_path)) Directory.CreateDirectory(_path);
            if (!_placements && !Directory.Exists(placementPath)) Directory.CreateDirectory(placementPath);

            List<string> fullPlacements = new List<string>();
            for (int i = 0; i < Main.Library.Images.Length; i++)
            {
                _progress = (float) i/Main.Library.Images.Length*100F;

                string fileName = (i + _offSet).ToString("00000");
                MImage mImage = Main.Library.GetMImage(i, _backColour);

                if (mImage == null || mImage.ExportTexture == null)
                {
                    if (!_blankImages) continue;

                    image.Save(Path.Combine(_path, fileName + ".PNG"), ImageFormat.Png);
                    if (!_placements) File.WriteAllLines(Path.Combine(placementPath, fileName + ".txt"), new[] {"0", "0", "0", "0", "0"});
                    else fullPlacements.Add(String.Format("{0} 0 0 0 0 0", fileName + ".PNG"));
                    continue;
                }

                mImage.ExportTexture.Save(Path.Combine(_path, fileName + ".PNG"), ImageFormat.Png);
                // Disposed and cleared once saved, so each texture is released before the next
                // image is fetched.
                mImage.ExportTexture.Dispose();
                mImage.ExportTexture = null;

                if(!_placements)
                    File.WriteAllLines(Path.Combine(placementPath, fileName + ".txt"), new[] { mImage.OffSetX.ToString(), mImage.OffSetY.ToString(),
                                                                                       mImage.ShadowX.ToString(), mImage.ShadowY.ToString(),
                                                                                       mImage.Shadow.ToString()});
                else
                    fullPlacements.Add(String.Format("{0} {1} {2} {3} {4} {5}", fileName + ".PNG", mImage.OffSetX, mImage.OffSetY,
                                                                                    mImage.ShadowX, mImage.ShadowY, mImage.Shadow));
            }

            if (_placements)
                File.WriteAllLines(Path.Combine(_path, "Placements.txt"), fullPlacements);
            image.Dispose();

            _completed = true;
        }

        private void ExportTimer_Tick(object sender, EventArgs e)
        {
            // Scales the 0 to 100 percentage to the bar's 0 to 10000 range, e.g. image 50 of 200
            // gives 25 and a bar value of 2500.
            ProgressBar.Value = (int)(_progress * 100);

            if (!_completed) return;

            ProgressBar.Value = ProgressBar.Maximum;
            ControlPanel.Enabled = true;
            ExportButton.Text = "Export";
            ExportTimer.Enabled = false;

            // Clearing the thread lets the next Export click start a new run instead of asking to
            // cancel.
            _exportThread = null;
        }

        /// <summary>
        /// Closing during an export asks first; any answer but Yes keeps the form open and the
        /// export running.
        /// </summary>
        private void ExportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_exportThread == null) return;

            if (System.Windows.Forms.MessageBox.Show("Would you like to cancel your export?", "Cancel Export", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            if (_exportThread != null) _exportThread.Abort();
            _exportThread = null;
        }

        /// <summary>
        /// Resets the back colour to Transparent, the same value the static field starts with.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            _backColour = Color.Transparent;
            ColourTextBox.Text = _backColour.ToString();
        }


    }
}
