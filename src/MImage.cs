using System.Drawing;

namespace WTL_Viewer
{
    public class MImage
    {
        public short Width, Height, OffSetX, OffSetY, ShadowX, ShadowY;
        public byte Shadow;
        /// <summary>
        /// The pixels row by row from the top, each as B, G, R, A; null where the index has no image.
        /// </summary>
        public byte[] Data;

        public Bitmap ExportTexture;
    }
}
