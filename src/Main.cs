/*
 * Lets the user pick a .wtl library and loads it into a static field that the export dialog reads.
 * Mass Export is enabled only once a library has loaded, and it then opens that dialog modally
 * over this window.
 */
using System;
using System.Windows.Forms;

namespace WTL_Viewer
{
    public partial class Main : Form
    {
        /// <summary>
        /// The open library; the Mass Export dialog's thread reads it.
        /// </summary>
        public static WTLLibrary Library;

        public Main()
        {
            InitializeComponent();
        }
        private void OpenMenuItem_Click(object sender, EventArgs e)
        {
            // A cancelled file dialog returns here, so any library already loaded stays in place.
            if (OpenDialog.ShowDialog() != DialogResult.OK) return;

            Library = new WTLLibrary(OpenDialog.FileName);

            ExportMenuItem.Enabled = true;
        }
        private void ExportMenuItem_Click(object sender, EventArgs e)
        {
            using (ExportForm form = new ExportForm())
                form.ShowDialog(this);
        }
    }
}
