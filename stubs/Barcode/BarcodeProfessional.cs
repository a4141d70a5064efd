// Stand-in for Neodynamic.SDK.Barcode (Barcode Professional): the members Galaxy.Client.TELLERA calls to draw a Code 128
// barcode image. The bars are encoded and drawn by ZXing.Net; this class lays them out on the canvas in the
// units asked for and writes the code under them.
using System;
using System.Drawing;
using ZXing;
using ZXing.OneD;

namespace Neodynamic.SDK.Barcode
{
    public enum Symbology
    {
        Code128,
    }

    /// <summary>The Code 128 character set: Auto lets the encoder choose.</summary>
    public enum Code128
    {
        Auto,
        A,
        B,
        C,
    }

    public enum BarcodeUnit
    {
        Pixel,
        Mm,
        Inch,
    }

    public class BarcodeProfessional
    {
        /// <summary>Screen resolution used for the Image property.</summary>
        private const float ScreenDpi = 96f;

        public static string LicenseOwner { get; set; }
        public static string LicenseKey { get; set; }

        public Symbology Symbology { get; set; }
        public Code128 Code128CharSet { get; set; }
        public BarcodeUnit BarcodeUnit { get; set; }

        /// <summary>True: the image is as wide as the bars need; false: it is Width by Height.</summary>
        public bool AutoSize { get; set; } = true;

        public double Width { get; set; }
        public double Height { get; set; }
        public double BarHeight { get; set; }

        /// <summary>The blank margin left and right of the bars; unset, the encoder's own.</summary>
        public double? QuietZoneWidth { get; set; }

        public string Code { get; set; }

        /// <summary>Whether the code is written under the bars.</summary>
        public bool DisplayCode { get; set; } = true;

        public Font TextFont { get; set; } = new Font("Arial", 8f);

        /// <summary>The barcode at screen resolution.</summary>
        public Image Image
        {
            get
            {
                int width = AutoSize ? 0 : Pixels(Width, ScreenDpi);
                int height = AutoSize ? 0 : Pixels(Height, ScreenDpi);
                return Draw(width, height, ScreenDpi);
            }
        }

        /// <summary>The barcode drawn at dpi on a canvas of size (in BarcodeUnit).</summary>
        public Image GetBarcodeImage(float dpi, SizeF size)
        {
            Bitmap image = Draw(Pixels(size.Width, dpi), Pixels(size.Height, dpi), dpi);
            image.SetResolution(dpi, dpi);
            return image;
        }

        /// <summary>A width or height of 0 takes what the bars and text need.</summary>
        private Bitmap Draw(int width, int height, float dpi)
        {
            Font font = DisplayCode ? new Font(TextFont.FontFamily, TextFont.SizeInPoints * dpi / 72f, TextFont.Style, GraphicsUnit.Pixel) : null;
            int textHeight = font == null ? 0 : (int)Math.Ceiling(font.GetHeight());
            int barHeight = Pixels(BarHeight, dpi);
            if (height == 0)
                height = barHeight + textHeight;
            if (barHeight == 0 || barHeight > height - textHeight)
                barHeight = Math.Max(1, height - textHeight);

            Code128EncodingOptions options = new Code128EncodingOptions
            {
                Width = width,
                Height = barHeight,
                PureBarcode = true,
                ForceCodeset = Code128CharSet == Code128.A ? Code128EncodingOptions.Codesets.A
                    : Code128CharSet == Code128.B ? Code128EncodingOptions.Codesets.B
                    : Code128CharSet == Code128.C ? Code128EncodingOptions.Codesets.C
                    : Code128EncodingOptions.Codesets.None,
            };
            if (QuietZoneWidth.HasValue)
                options.Margin = Pixels(QuietZoneWidth.Value, dpi);
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = options };

            using (Bitmap bars = writer.Write(Code))
            {
                Bitmap image = new Bitmap(width == 0 ? bars.Width : width, height);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    g.DrawImage(bars, (image.Width - bars.Width) / 2, 0, bars.Width, bars.Height);
                    if (font != null)
                    {
                        using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
                            g.DrawString(Code, font, Brushes.Black, new RectangleF(0, barHeight, image.Width, textHeight), centre);
                        font.Dispose();
                    }
                }
                return image;
            }
        }

        private int Pixels(double length, float dpi)
        {
            switch (BarcodeUnit)
            {
                case BarcodeUnit.Mm:
                    return (int)Math.Round(length * dpi / 25.4);
                case BarcodeUnit.Inch:
                    return (int)Math.Round(length * dpi);
                default:
                    return (int)Math.Round(length);
            }
        }
    }
}
