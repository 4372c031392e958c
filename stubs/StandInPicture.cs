// Stand-ins for OLE's picture and font objects and for bitmap handles, which this machine lacks.
// A handle names image data that was handed over; nothing is decoded or drawn.
using System;
using System.Collections.Generic;
using stdole;

namespace WITDrawLib50.StandIn
{
    /// <summary>Bitmap handles: each names the image data that it was made for.</summary>
    public static class StandInBitmaps
    {
        private static readonly Dictionary<int, byte[]> images = new Dictionary<int, byte[]>();
        private static int lastHandle;

        public static int Add(byte[] image)
        {
            lock (images)
            {
                images[++lastHandle] = image;
                return lastHandle;
            }
        }

        public static byte[] Get(int handle)
        {
            lock (images)
            {
                return images.TryGetValue(handle, out byte[] image) ? image : null;
            }
        }
    }

    /// <summary>A picture over a bitmap handle.</summary>
    public sealed class StandInPicture : IPictureDisp
    {
        public StandInPicture(byte[] image) => Handle = StandInBitmaps.Add(image);

        public int Handle { get; }
        public short Type => throw new NotImplementedException();
        public int hPal { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public int Width => throw new NotImplementedException();
        public int Height => throw new NotImplementedException();
        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds) => throw new NotImplementedException();
    }

    /// <summary>A font that keeps what is set on it.</summary>
    public sealed class StandInFont : IFontDisp
    {
        public string Name { get; set; } = "";
        public decimal Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikethrough { get; set; }
        public short Weight { get; set; }
        public short Charset { get; set; }
    }
}
