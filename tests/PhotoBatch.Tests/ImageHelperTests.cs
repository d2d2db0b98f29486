/*
 * Checks ImageHelper.GenerateImage directly on black test photos, with no window involved. Plain
 * gives white, opaque, unshadowed text, so any lit pixel belongs to the text. SamePixels compares
 * two renders exactly, and TextBounds finds the box and peak brightness of the lit pixels. The
 * tests cover where the shooting time comes from, resizing, placement inside the margin, and how
 * transparency dims the text.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace PhotoBatch.Tests
{
    public class ImageHelperTests
    {
        /// <summary>
        /// White opaque text without shadow on the black test photos, so lit pixels are text.
        /// </summary>
        private static BatchInfo Plain(string templete)
        {
            BatchInfo info = new BatchInfo();
            info.TempleteText = templete;
            // Dates render as yyyy-MM-dd, so a template holding a literal date can be compared
            // pixel for pixel with one that expands {SHOOTING_TIME}.
            info.PhotoTimeFormatString = "yyyy-MM-dd";
            info.FontColor = Color.White;
            info.Transpancy = 0;
            info.FontSize = 15;
            return info;
        }

        /// <summary>
        /// Walks only the first image's width and height, so both renders must share dimensions;
        /// the first differing pixel ends the scan with false.
        /// </summary>
        private static bool SamePixels(Image a, Image b)
        {
            Bitmap x = (Bitmap)a;
            Bitmap y = (Bitmap)b;
            for (int i = 0; i < x.Width; i++)
            {
                for (int j = 0; j < x.Height; j++)
                {
                    if (x.GetPixel(i, j) != y.GetPixel(i, j))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The box around the pixels lit by the text, and the brightest of them.
        /// </summary>
        private static Rectangle TextBounds(Image image, out int brightest)
        {
            Bitmap bmp = (Bitmap)image;
            // The box starts inverted, with left and top at the far edges and right and bottom at
            // -1, so the first lit pixel sets all four sides.
            int left = bmp.Width, top = bmp.Height, right = -1, bottom = -1;
            brightest = 0;
            for (int i = 0; i < bmp.Width; i++)
            {
                for (int j = 0; j < bmp.Height; j++)
                {
                    // Only red is read, which is enough for white text on black; brightest tracks
                    // the peak over every pixel, lit or not.
                    int r = bmp.GetPixel(i, j).R;
                    brightest = Math.Max(brightest, r);
                    // A pixel counts as text once its red channel exceeds 40 out of 255.
                    if (r > 40)
                    {
                        left = Math.Min(left, i);
                        right = Math.Max(right, i);
                        top = Math.Min(top, j);
                        bottom = Math.Max(bottom, j);
                    }
                }
            }
            // FromLTRB takes an exclusive right and bottom, hence the +1; if no pixel is lit, the
            // box has a width of minus the image width.
            return Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        [Fact]
        public void ShootingTimeComesFromExifElseFromFileTime()
        {
            string dir = Ui.NewFolder();
            string withExif = Path.Combine(dir, "exif.jpg");
            string withoutExif = Path.Combine(dir, "plain.jpg");
            Ui.MakePhoto(withExif, 200, 100, "2001:02:03 04:05:06");
            Ui.MakePhoto(withoutExif, 200, 100, null);
            // The photo without EXIF gets its only date, 1999-12-31, from the file's last-write
            // time.
            File.SetLastWriteTime(withoutExif, new DateTime(1999, 12, 31, 10, 0, 0));

            using (Image stamped = ImageHelper.GenerateImage(withExif, Plain("{SHOOTING_TIME}")))
            using (Image expected = ImageHelper.GenerateImage(withExif, Plain("2001-02-03")))
            using (Image other = ImageHelper.GenerateImage(withExif, Plain("1999-12-31")))
            {
                // The EXIF photo must match a literal 2001-02-03 and differ from a 1999-12-31
                // render, so its EXIF date is used rather than its file time.
                Assert.True(SamePixels(expected, stamped));
                Assert.False(SamePixels(other, stamped));
            }
            using (Image stamped = ImageHelper.GenerateImage(withoutExif, Plain("{SHOOTING_TIME}")))
            using (Image expected = ImageHelper.GenerateImage(withoutExif, Plain("1999-12-31")))
            {
                Assert.True(SamePixels(expected, stamped));
            }
        }

        [Fact]
        public void ResizesByPercentageOrLongerSide()
        {
            string photo = Path.Combine(Ui.NewFolder(), "a.jpg");
            Ui.MakePhoto(photo, 400, 200, null);
            BatchInfo info = Plain("x");
            info.EnableResizeImage = true;
            // ResizeType is left at its default here, and 25% of 400×200 must give 100×50.
            info.ResizePercnetage = 25;
            using (Image image = ImageHelper.GenerateImage(photo, info))
            {
                Assert.Equal(new Size(100, 50), image.Size);
            }
            // By longer side, a limit of 300 against a 400 side scales both sides by 0.75, giving
            // 300×150.
            info.ResizeType = ImageResizeType.ByMaxSize;
            info.ResizeMaxSize = 300;
            using (Image image = ImageHelper.GenerateImage(photo, info))
            {
                Assert.Equal(new Size(300, 150), image.Size);
            }
            // A limit of 1000 exceeds the 400 side, and the photo keeps its size rather than being
            // enlarged.
            info.ResizeMaxSize = 1000;
            using (Image image = ImageHelper.GenerateImage(photo, info))
            {
                Assert.Equal(new Size(400, 200), image.Size);
            }
        }

        [Theory]
        [InlineData(TextPosition.TopLeft)]
        [InlineData(TextPosition.TopCenter)]
        [InlineData(TextPosition.BottomRight)]
        public void TextLandsAtChosenPositionInsideMargin(TextPosition position)
        {
            string photo = Path.Combine(Ui.NewFolder(), "a.jpg");
            Ui.MakePhoto(photo, 400, 200, null);
            // "88" draws a compact block of lit pixels whose box shows where the text was placed.
            BatchInfo info = Plain("88");
            info.TextDisplayPosition = position;
            info.TextMargin = 10;
            int brightest;
            using (Image image = ImageHelper.GenerateImage(photo, info))
            {
                Rectangle text = TextBounds(image, out brightest);
                // The margin is 10% of the shorter side: 20 pixels.
                Assert.True(text.Left >= 20 && text.Right <= 380 && text.Top >= 20 && text.Bottom <= 180, text.ToString());
                // Top-left must start within 10 px of the margin and end above the middle row. For
                // top-center, left plus right must be within 20 of 400, so the centre is off by
                // under 10 px. Bottom-right must reach past 370 and start below the middle.
                switch (position)
                {
                    case TextPosition.TopLeft:
                        Assert.True(text.Left < 30 && text.Bottom < 100, text.ToString());
                        break;
                    case TextPosition.TopCenter:
                        Assert.True(Math.Abs(text.Left + text.Right - 400) < 20 && text.Bottom < 100, text.ToString());
                        break;
                    case TextPosition.BottomRight:
                        Assert.True(text.Right > 370 && text.Top > 100, text.ToString());
                        break;
                }
            }
        }

        [Fact]
        public void TransparencyDimsTheText()
        {
            string photo = Path.Combine(Ui.NewFolder(), "a.jpg");
            Ui.MakePhoto(photo, 200, 100, null);
            BatchInfo info = Plain("88");
            int opaque, half;
            using (Image image = ImageHelper.GenerateImage(photo, info))
            {
                TextBounds(image, out opaque);
            }
            // At transparency 50, white text over black should peak near half of 255, about 127,
            // so the test accepts 117 to 137, while opaque text must exceed 240.
            info.Transpancy = 50;
            using (Image image = ImageHelper.GenerateImage(photo, info))
            {
                TextBounds(image, out half);
            }
            Assert.True(opaque > 240, opaque.ToString());
            Assert.InRange(half, 117, 137);
        }
    }
}
