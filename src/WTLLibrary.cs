/*
 * Reads a whole .wtl library into memory in one pass, then turns single entries into bitmaps on
 * request. The constructor reads a count and then, for each entry, six shorts and a shadow byte,
 * followed by Width*Height*4 pixel bytes when both sizes are above zero. GetMImage copies those
 * bytes into a bitmap and draws it over a chosen background into the entry's ExportTexture.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace WTL_Viewer
{
    public class WTLLibrary
    {
        public MImage[] Images;

        public WTLLibrary(string fileName)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
            {
                // The leading Int32 is the entry count, and every entry gets a slot, so array
                // indices match file order; a 2x1 entry is followed by 8 pixel bytes.
                Images = new MImage[reader.ReadInt32()];

                for (int i = 0; i < Images.Length; i++)
                {
                    MImage mImage = new MImage
                    {
                        Width = reader.ReadInt16(),
                        Height = reader.ReadInt16(),
                        OffSetX = reader.ReadInt16(),
                        OffSetY = reader.ReadInt16(),
                        ShadowX = reader.ReadInt16(),
                        ShadowY = reader.ReadInt16(),
                        Shadow = reader.ReadByte()
                    };

                    // Where Width or Height is 0, no pixels follow and the index has no image.
                    if (mImage.Width > 0 && mImage.Height > 0)
                        mImage.Data = reader.ReadBytes(mImage.Width * mImage.Height * 4);

                    Images[i] = mImage;
                }
            }
        }

        public MImage GetMImage(int index, Color backColour)
        {
            MImage mImage = Images[index];
            // An entry without pixels comes back as it is, with no texture built.
            if (mImage.Data == null) return mImage;

            using (Bitmap image = new Bitmap(mImage.Width, mImage.Height, PixelFormat.Format32bppArgb))
            {
                // A 32 bpp bitmap keeps its pixels as B, G, R, A with no row padding, as the file does.
                BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                Marshal.Copy(mImage.Data, 0, data.Scan0, mImage.Data.Length);
                image.UnlockBits(data);

                // Drawing onto a cleared surface lets pixels with alpha below 255 show backColour
                // through, and the result replaces the entry's texture in place.
                mImage.ExportTexture = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
                using (Graphics graphics = Graphics.FromImage(mImage.ExportTexture))
                {
                    graphics.Clear(backColour);
                    graphics.DrawImageUnscaled(image, 0, 0);
                }
            }

            return mImage;
        }
    }
}
