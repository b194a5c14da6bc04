/*
 * Holds the shared colour palette and factory methods that build fonts, labels and flat buttons in
 * one look; the label and button factories take their fonts from Font, and Logo loads an embedded
 * PNG.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaviRix.Support
{
    internal static class Theme
    {
        public static readonly Color Bg = Color.FromArgb(2, 10, 26), Panel = Color.FromArgb(4, 30, 66),
            Electric = Color.FromArgb(23, 104, 179), Text = Color.FromArgb(240, 246, 255),
            Muted = Color.FromArgb(160, 184, 214), Accent = Color.FromArgb(90, 184, 255),
            Signal = Color.FromArgb(39, 227, 255), Good = Color.FromArgb(46, 204, 113), Bad = Color.FromArgb(255, 90, 95);

        public static Image Logo()
        {
            // Returns null when the resource is absent, so callers must cope with a missing logo.
            Stream s = typeof(Theme).Assembly.GetManifestResourceStream("QuaviRix.Support.logo.png");
            return s == null ? null : Image.FromStream(s);
        }

        public static Font Font(float size, FontStyle style = FontStyle.Regular) { return new Font("Segoe UI", size, style); }

        public static Label Label(string text, float size, Color color, FontStyle style = FontStyle.Regular)
        {
            return new Label { Text = text, Font = Font(size, style), ForeColor = color, AutoSize = false,
                TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Top };
        }

        public static Button Button(string text, Color back)
        {
            // Only the Accent back colour gets dark Bg text; any other colour gets white text, and
            // a zero BorderSize removes the flat border.
            return new Button { Text = text, Font = Font(10f, FontStyle.Bold), ForeColor = back == Accent ? Bg : Color.White,
                BackColor = back, FlatStyle = FlatStyle.Flat, Height = 36, Cursor = Cursors.Hand, FlatAppearance = { BorderSize = 0 } };
        }
    }
}
