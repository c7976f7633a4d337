// Stand-in for the GenCode128 library: Code 128 barcode images drawn through ZXing.Net.
using System.Drawing;

namespace GenCode128
{
    public static class Code128Rendering
    {
        // barWeight is the width of one module in pixels; the quiet zone is 10 modules a side.
        // Throws on text that Code 128 cannot carry.
        public static Image MakeBarcodeImage(string inputData, int barWeight, bool addQuietZone)
        {
            bool[] modules = new ZXing.OneD.Code128Writer().encode(inputData);
            int quiet = addQuietZone ? 10 : 0;
            Bitmap image = new Bitmap((modules.Length + 2 * quiet) * barWeight, 40);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                for (int x = 0; x < modules.Length; x++)
                    if (modules[x]) g.FillRectangle(Brushes.Black, (x + quiet) * barWeight, 0, barWeight, 40);
            }
            return image;
        }
    }
}
