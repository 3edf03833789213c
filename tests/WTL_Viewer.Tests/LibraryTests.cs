/*
 * Checks that GetMImage copies an entry's pixels into ExportTexture with the back colour filling
 * transparent pixels, and that an index with no pixels gets no texture.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace WTL_Viewer.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void GetMImageDrawsTheImageOverTheBackColour()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            WTLLibrary library = new WTLLibrary(TestLibrary.Write(folder, Color.Red, null));

            MImage mImage = library.GetMImage(0, Color.Transparent);
            Assert.Equal(new Size(2, 1), mImage.ExportTexture.Size);
            Assert.Equal(Color.Red.ToArgb(), mImage.ExportTexture.GetPixel(0, 0).ToArgb());
            Assert.Equal(0, mImage.ExportTexture.GetPixel(1, 0).A);

            // Each call builds a new texture, so the same entry redrawn over blue shows blue only
            // where alpha is 0.
            mImage = library.GetMImage(0, Color.Blue);
            Assert.Equal(Color.Red.ToArgb(), mImage.ExportTexture.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), mImage.ExportTexture.GetPixel(1, 0).ToArgb());

            Assert.Null(library.GetMImage(1, Color.Blue).ExportTexture);
            Directory.Delete(folder, true);
        }
    }
}
