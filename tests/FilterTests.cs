/*
 * Checks the filter wrappers against the native library. The first test builds one filter of each
 * kind, reads every setting back and changes one to show that the others are kept. The second
 * shows that whole numbers are accepted for float settings. The third runs Inflate on a generated
 * picture and checks the saved pixels. The fourth shows that disposal reaches every wrapper over a
 * handle. WritePgm makes input pictures as plain-text PGM files, and ReadPgm parses the binary PGM
 * the library writes.
 */
using Patagames.Ocr.Enums;
using Patagames.Ocr.InputFilters;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Patagames.Ocr.Tests
{
    public class FilterTests
    {
        [Fact]
        public void SettingsGivenAtCreationReadBackAndSettingOneKeepsTheOthers()
        {
            var binarize = new OcrBinarize(BinMode.Manual, 90);
            // Each later Assert sets one property and checks that the rest are unchanged, so a
            // setter must pass the current values of the other settings along with its own.
            Assert.Equal((InputFilterType.Binarize, BinMode.Manual, 90), (binarize.FilterType, binarize.Mode, binarize.Threshold));
            binarize.Threshold = 100;
            Assert.Equal((BinMode.Manual, 100), (binarize.Mode, binarize.Threshold));

            var contrast = new OcrContrast(0.5f);
            Assert.Equal((InputFilterType.Contrast, 0.5f), (contrast.FilterType, contrast.Factor));
            contrast.Factor = 0.25f;
            Assert.Equal(0.25f, contrast.Factor);

            var norm = new OcrContrastNorm(10, 11, 12, 1, 3);
            Assert.Equal((InputFilterType.ContrastNorm, 10, 11, 12, 1, 3), (norm.FilterType, norm.TileWidth, norm.TileHeight, norm.MinDiff, norm.SmoothX, norm.SmoothY));
            norm.MinDiff = 40;
            Assert.Equal((10, 11, 40, 1, 3), (norm.TileWidth, norm.TileHeight, norm.MinDiff, norm.SmoothX, norm.SmoothY));

            var deflate = new OcrDeflate(1, 2, 3, 4);
            Assert.Equal((InputFilterType.Deflate, 1, 2, 3, 4), (deflate.FilterType, deflate.Left, deflate.Top, deflate.Right, deflate.Bottom));
            deflate.Right = 7;
            Assert.Equal((1, 2, 7, 4), (deflate.Left, deflate.Top, deflate.Right, deflate.Bottom));

            var deskew = new OcrDeskew(4);
            Assert.Equal((InputFilterType.Deskew, 4), (deskew.FilterType, deskew.Factor));
            deskew.Factor = 1;
            Assert.Equal(1, deskew.Factor);

            var dilate = new OcrDilate(MorphOps.DwaBrick, 3, 5);
            Assert.Equal((InputFilterType.Dilate, MorphOps.DwaBrick, 3, 5), (dilate.FilterType, dilate.Operation, dilate.Width, dilate.Height));
            dilate.Width = 7;
            Assert.Equal((MorphOps.DwaBrick, 7, 5), (dilate.Operation, dilate.Width, dilate.Height));

            var enhance = new OcrEnhanceResolution(3, 0.25f, 10f, 600);
            Assert.Equal((InputFilterType.EnhanceResolution, 3, 0.25f, 10f, 600), (enhance.FilterType, enhance.HalfWidth, enhance.Fraction, enhance.AssumedSize, enhance.Ppi));
            enhance.AssumedSize = 12f;
            Assert.Equal((3, 0.25f, 12f, 600), (enhance.HalfWidth, enhance.Fraction, enhance.AssumedSize, enhance.Ppi));

            var erode = new OcrErode(MorphOps.Grayscale, 5, 3);
            Assert.Equal((InputFilterType.Erode, MorphOps.Grayscale, 5, 3), (erode.FilterType, erode.Operation, erode.Width, erode.Height));
            erode.Operation = MorphOps.CompositeBrick;
            Assert.Equal((MorphOps.CompositeBrick, 5, 3), (erode.Operation, erode.Width, erode.Height));

            var inflate = new OcrInflate(1, 2, 3, 4, BgColorMode.BringInBlack);
            Assert.Equal((InputFilterType.Inflate, 1, 2, 3, 4, BgColorMode.BringInBlack), (inflate.FilterType, inflate.Left, inflate.Top, inflate.Right, inflate.Bottom, inflate.Color));
            inflate.Top = 6;
            Assert.Equal((1, 6, 3, 4, BgColorMode.BringInBlack), (inflate.Left, inflate.Top, inflate.Right, inflate.Bottom, inflate.Color));

            Assert.Equal(InputFilterType.Invert, new OcrInvert().FilterType);

            var border = new OcrRemoveBorder(100, 50, 20);
            // The last four values are the edges reported by the getter; before any Execute they
            // are all 0.
            Assert.Equal((InputFilterType.RemoveBorder, 100, 50, 20, 0, 0, 0, 0), (border.FilterType, border.Threshold, border.Min, border.Erase, border.Left, border.Top, border.Right, border.Bottom));
            border.Min = 60;
            Assert.Equal((100, 60, 20), (border.Threshold, border.Min, border.Erase));

            var rotate = new OcrRotate(12.5f, RotationType.Shear, BgColorMode.BringInBlack, true);
            Assert.Equal((InputFilterType.Rotate, 12.5f, RotationType.Shear, BgColorMode.BringInBlack, true), (rotate.FilterType, rotate.Angle, rotate.RotationType, rotate.ColorMode, rotate.AllowExpand));
            rotate.Angle = -3f;
            Assert.Equal((-3f, RotationType.Shear, BgColorMode.BringInBlack, true), (rotate.Angle, rotate.RotationType, rotate.ColorMode, rotate.AllowExpand));

            var gray = new OcrToGray(true);
            Assert.Equal((InputFilterType.ToGray, true), (gray.FilterType, gray.UseCMap));
            gray.UseCMap = false;
            Assert.False(gray.UseCMap);

            // The filter keeps its own reference to the mask, so the caller's wrapper may go.
            var mask = OcrPix.FromFile(WritePgm(2, 2, 0));
            var handle = mask.Handle;
            var white = new OcrWhiteBackground(1.5f, 60, 200, mask);
            mask.Dispose();
            // Even after the caller's OcrPix is disposed, Mask returns a wrapper over the original
            // handle; GMask is null because no second mask was given.
            Assert.Equal((InputFilterType.WhiteBackground, 1.5f, 60, 200, handle), (white.FilterType, white.Gamma, white.Black, white.White, white.Mask.Handle));
            Assert.Null(white.GMask);
            white.Gamma = 0.5f;
            Assert.Equal((0.5f, 60, 200, handle), (white.Gamma, white.Black, white.White, white.Mask.Handle));
        }

        [Fact]
        public void AWholeNumberGivenForAFloatSettingIsTakenAsThatSetting()
        {
            Assert.Equal((2f, 10f, 2f), (new OcrContrast(2).Factor, new OcrRotate(10).Angle, new OcrWhiteBackground(2).Gamma));
        }

        [Fact]
        public void InflatingAPictureFileAddsTheMarginInTheColourAsked()
        {
            using var source = OcrPix.FromFile(WritePgm(4, 3, 100));
            using var inflate = new OcrInflate(1, 2, 3, 4, BgColorMode.BringInBlack);
            // The source is 4 by 3, filled with gray 100; adding margins of 1, 2, 3 and 4 in black
            // should give an image 8 wide and 9 high.
            using var result = inflate.Execute(source);
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pnm");
            // Saving as IFF_PNM is expected to give a binary P5 file, which ReadPgm checks for.
            result.Save(saved, ImageFileFormat.IFF_PNM);

            var (width, height, pixels) = ReadPgm(saved);
            Assert.Equal((8, 9), (width, height));
            // Pixel 0 is the top-left corner, inside the black margin, so it is 0.
            Assert.Equal(0, pixels[0]);
            // Row 2, column 1 sits just past the top margin of 2 and the left margin of 1, so it
            // is the first original pixel: index 2 * 8 + 1 = 17 holds 100.
            Assert.Equal(100, pixels[2 * width + 1]);
            // The original rows are 2 to 4, so row 5 at index 5 * 8 + 1 = 41 is the first row of
            // the bottom margin and is black.
            Assert.Equal(0, pixels[(2 + 3) * width + 1]);
            Assert.Throws<ArgumentNullException>(() => inflate.Execute(null));
        }

        [Fact]
        public void DisposingAFilterMarksEveryWrapperOverItsHandleDisposed()
        {
            var first = new OcrInvert();
            var second = OcrInputFilter.Create(first.Handle);
            first.Dispose();
            Assert.True(first.IsDisposed);
            Assert.True(second.IsDisposed);
            // After disposal, Handle throws instead of returning a stale pointer, on both
            // wrappers.
            Assert.Throws<ObjectDisposedException>(() => first.Handle);
            Assert.Throws<ObjectDisposedException>(() => second.Handle);
        }

        /// <summary>Writes a plain PGM of one gray value and returns its path.</summary>
        private static string WritePgm(int width, int height, int value)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pgm");
            // P2 is the plain-text form: a header of size and maximum 255, then every pixel as
            // decimal text separated by spaces, here width * height copies of the same value.
            File.WriteAllText(path, $"P2\n{width} {height}\n255\n" + string.Join(" ", Enumerable.Repeat(value, width * height)) + "\n");
            return path;
        }

        /// <summary>Reads a binary 8-bit PGM (P5): its size and its pixels row by row.</summary>
        private static (int, int, byte[]) ReadPgm(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            int pos = 0;
            var fields = new int[3];
            // Four header tokens are read: at n = -1 the magic word, then width, height and
            // maximum value into fields[0..2].
            for (int n = -1; n < 3; n++)
            {
                // Whitespace is skipped one byte at a time, while a # jumps to the next newline so
                // that a comment line is passed over.
                while (char.IsWhiteSpace((char)data[pos]) || data[pos] == '#')
                    pos = data[pos] == '#' ? Array.IndexOf(data, (byte)'\n', pos) : pos + 1;
                int start = pos;
                while (!char.IsWhiteSpace((char)data[pos]))
                    pos++;
                string field = System.Text.Encoding.ASCII.GetString(data, start, pos - start);
                if (n < 0)
                    Assert.Equal("P5", field);
                else
                    fields[n] = int.Parse(field);
            }
            // Exactly one whitespace byte follows the maximum value before the pixel bytes, so the
            // data starts at pos + 1 and runs row by row, one byte per pixel.
            return (fields[0], fields[1], data.Skip(pos + 1).ToArray());
        }
    }
}
