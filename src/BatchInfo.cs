/*
 * Holds the options of a batch run and round-trips them through XmlSerializer: Serialize writes
 * the public read/write properties to a file, and Deserialize builds a new instance from one.
 * XmlSerializer constructs the object first and then sets only the elements it finds, so options
 * missing from a file keep the defaults given here. The two enums choose where ImageHelper draws
 * the text and how it scales the photo.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace PhotoBatch
{
    /// <summary>
    /// Top values put the text one margin below the top edge and Bottom values one margin above the
    /// bottom edge. Left, Center and Right choose the horizontal position.
    /// </summary>
    public enum TextPosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>
    /// ByPercentage scales both sides by ResizePercnetage. ByMaxSize shrinks a photo only when its
    /// longer side exceeds ResizeMaxSize, so 4000x3000 with 1024 becomes 1024x768.
    /// </summary>
    public enum ImageResizeType
    {
        ByPercentage,
        ByMaxSize
    }

    /// <summary>
    /// Options of a batch run, kept in BatchInfo.xml between sessions. The defaults fit the
    /// ranges of FormMain's controls.
    /// </summary>
    public class BatchInfo
    {
        public string SrcDir { get; set; } = string.Empty;
        public string DstDir { get; set; } = string.Empty;

        /// <summary>
        /// XmlSerializer writes a Color as an empty element, so the colour is stored through
        /// FontColorArgb.
        /// </summary>
        [XmlIgnore]
        public Color FontColor { get; set; } = Color.FromArgb(255, 128, 128);
        /// <summary>
        /// {SHOOTING_TIME} is replaced by the photo's time, formatted with PhotoTimeFormatString;
        /// any other text is stamped as written.
        /// </summary>
        public string TempleteText { get; set; } = "{SHOOTING_TIME}";
        public string PhotoTimeFormatString { get; set; } = "yyyy-MM-dd HH:mm:ss";

        public DateTime DateDiffStartTime { get; set; } = DateTime.Today;
        public int DateDiffFormatIndex { get; set; }

        public TextPosition TextDisplayPosition { get; set; } = TextPosition.BottomRight;
        /// <summary>
        /// Percent of the photo's shorter side, as FontSize is: on a 3000-pixel side, 5 gives 150
        /// pixels.
        /// </summary>
        public float TextMargin { get; set; } = 5;

        public string FontFamily { get; set; } = System.Drawing.FontFamily.GenericSansSerif.Name;
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public bool FontUnderline { get; set; }
        public float FontSize { get; set; } = 5;

        /// <summary>
        /// 0 draws opaque text and 100 invisible text; the default 30 gives alpha 255*70/100 = 178.
        /// </summary>
        public int Transpancy { get; set; } = 30;
        public bool EnableDisplayShadow { get; set; }

        public bool EnableResizeImage { get; set; }
        public ImageResizeType ResizeType { get; set; } = ImageResizeType.ByPercentage;
        public int ResizePercnetage { get; set; } = 50;
        public int ResizeMaxSize { get; set; } = 1024;

        /// <summary>
        /// Passed to the JPEG encoder as its quality, on a 0 to 100 scale.
        /// </summary>
        public int SaveImageQuality { get; set; } = 90;
        public bool IncludeSubFolders { get; set; }

        [XmlElement("FontColor")]
        public int FontColorArgb
        {
            // Stored as one signed ARGB integer, so the default colour is written as -32640
            // (0xFFFF8080).
            get { return FontColor.ToArgb(); }
            set { FontColor = Color.FromArgb(value); }
        }

        public void Serialize(string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(BatchInfo));
            // The file is overwritten, and the writer is closed even when serializing throws.
            using (StreamWriter writer = new StreamWriter(file))
            {
                serializer.Serialize(writer, this);
            }
        }

        /// <summary>
        /// Throws when the file is missing or is not a BatchInfo document, so a caller that wants
        /// the defaults must catch the exception.
        /// </summary>
        public static BatchInfo Deserialize(string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(BatchInfo));
            using (StreamReader reader = new StreamReader(file))
            {
                return (BatchInfo)serializer.Deserialize(reader);
            }
        }
    }
}
