using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;

namespace PhotoBatch
{
    public static class ImageHelper
    {
        /// <summary>
        /// EXIF DateTimeOriginal, written as "yyyy:MM:dd HH:mm:ss".
        /// </summary>
        private const int PropertyTagDateTimeOriginal = 0x9003;

        /// <summary>
        /// The .jpg and .jpeg files of the folder, in any case, sorted by path; with
        /// includeSubFolders, those of every folder below it too. Throws when the folder can't
        /// be read.
        /// </summary>
        public static IList<string> GetImageFiles(string dir, bool includeSubFolders)
        {
            List<string> files = new List<string>();
            SearchOption option = includeSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            foreach (string file in Directory.GetFiles(dir, "*", option))
            {
                string ext = Path.GetExtension(file).ToLowerInvariant();
                if (ext == ".jpg" || ext == ".jpeg")
                {
                    files.Add(file);
                }
            }
            files.Sort(StringComparer.Ordinal);
            return files;
        }

        /// <summary>
        /// A new image of the photo, resized as the options say, with the template text stamped
        /// on it. The photo is released before returning, so its file is left unlocked; it is
        /// loaded from the file, since libgdiplus reads EXIF tags only there.
        /// </summary>
        public static Image GenerateImage(string imageFile, BatchInfo info)
        {
            using (Image src = Image.FromFile(imageFile))
            {
                DateTime shootingTime = GetShootingTime(src, imageFile);

                Size size = src.Size;
                if (info.EnableResizeImage)
                {
                    double scale = 1;
                    if (info.ResizeType == ImageResizeType.ByPercentage)
                    {
                        scale = info.ResizePercnetage / 100.0;
                    }
                    else if (Math.Max(size.Width, size.Height) > info.ResizeMaxSize)
                    {
                        scale = (double)info.ResizeMaxSize / Math.Max(size.Width, size.Height);
                    }
                    size = new Size((int)Math.Round(size.Width * scale), (int)Math.Round(size.Height * scale));
                }

                Bitmap result = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(src, 0, 0, size.Width, size.Height);
                    DrawText(g, size, GetText(info, shootingTime), info);
                }
                return result;
            }
        }

        /// <summary>
        /// The template with {SHOOTING_TIME} filled in; a format string that throws leaves the
        /// template as it is, as FormMain's text preview does.
        /// </summary>
        private static string GetText(BatchInfo info, DateTime shootingTime)
        {
            try
            {
                return info.TempleteText.Replace("{SHOOTING_TIME}", shootingTime.ToString(info.PhotoTimeFormatString));
            }
            catch
            {
                return info.TempleteText;
            }
        }

        /// <summary>
        /// The EXIF shooting time, or the file's last write time when the photo has none.
        /// </summary>
        private static DateTime GetShootingTime(Image src, string imageFile)
        {
            // GetPropertyItem throws for a missing tag, so the list is checked first.
            if (Array.IndexOf(src.PropertyIdList, PropertyTagDateTimeOriginal) >= 0)
            {
                string value = Encoding.ASCII.GetString(src.GetPropertyItem(PropertyTagDateTimeOriginal).Value).TrimEnd('\0');
                DateTime time;
                if (DateTime.TryParseExact(value, "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                {
                    return time;
                }
            }
            return File.GetLastWriteTime(imageFile);
        }

        /// <summary>
        /// Font size and margin are percentages of the photo's shorter side.
        /// </summary>
        private static void DrawText(Graphics g, Size size, string text, BatchInfo info)
        {
            float shorterSide = Math.Min(size.Width, size.Height);
            FontStyle style = FontStyle.Regular;
            if (info.FontBold)
            {
                style |= FontStyle.Bold;
            }
            if (info.FontItalic)
            {
                style |= FontStyle.Italic;
            }
            if (info.FontUnderline)
            {
                style |= FontStyle.Underline;
            }

            using (Font font = new Font(info.FontFamily, shorterSide * info.FontSize / 100, style, GraphicsUnit.Pixel))
            {
                SizeF textSize = g.MeasureString(text, font);
                float margin = shorterSide * info.TextMargin / 100;
                float x = margin;
                float y = margin;
                switch (info.TextDisplayPosition)
                {
                    case TextPosition.TopCenter:
                    case TextPosition.BottomCenter:
                        x = (size.Width - textSize.Width) / 2;
                        break;
                    case TextPosition.TopRight:
                    case TextPosition.BottomRight:
                        x = size.Width - margin - textSize.Width;
                        break;
                }
                if (info.TextDisplayPosition == TextPosition.BottomLeft || info.TextDisplayPosition == TextPosition.BottomCenter || info.TextDisplayPosition == TextPosition.BottomRight)
                {
                    y = size.Height - margin - textSize.Height;
                }

                // Transparency 0 is opaque; the alpha falls as it grows.
                int alpha = 255 * (100 - info.Transpancy) / 100;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                if (info.EnableDisplayShadow)
                {
                    // Drawn first, down and right by an offset that grows with the font.
                    float offset = 1 + font.Size / 20;
                    using (Brush shadowBrush = new SolidBrush(Color.FromArgb(alpha, Color.Black)))
                    {
                        g.DrawString(text, font, shadowBrush, x + offset, y + offset);
                    }
                }
                using (Brush brush = new SolidBrush(Color.FromArgb(alpha, info.FontColor)))
                {
                    g.DrawString(text, font, brush, x, y);
                }
            }
        }
    }
}
