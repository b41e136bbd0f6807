// Stand-in for DevExpress.Utils (appearance and image option holders, shared enums) and
// DevExpress.Utils.Svg (SvgImage), built on System.Drawing. Looks-only settings are plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>Font and colour of a control part; Font and ForeColor are applied to the owner.</summary>
    public class AppearanceObject
    {
        Font font;
        Color foreColor;
        internal event EventHandler Changed;

        public Font Font { get { return font; } set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        internal void ApplyTo(System.Windows.Forms.Control c)
        {
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
        }
    }

    /// <summary>Image, image-list index and vector image of a control part.</summary>
    public class ImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Svg.SvgImage SvgImage { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>Holds the text of an SVG picture. Read from a resource as bytes, a stream or a string.</summary>
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8)) Text = reader.ReadToEnd();
        }

        SvgImage(string text) { Text = text; }

        public string Text { get; }

        public static SvgImage FromStream(Stream stream) { return new SvgImage(stream); }

        public static SvgImage FromFile(string path) { return new SvgImage(File.ReadAllText(path)); }

        internal static SvgImage FromText(string text) { return new SvgImage(text); }
    }

    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[] bytes) return SvgImage.FromStream(new MemoryStream(bytes));
            if (value is string text) return SvgImage.FromText(text);
            return base.ConvertFrom(context, culture, value);
        }
    }
}
