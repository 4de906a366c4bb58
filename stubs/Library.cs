// Stand-in for the Microsoft.SmallBasic.Library assembly that src/_SmallBasicProgram.cs was
// compiled against, which no registry here serves. It holds only the members that program calls
// and draws for real with Windows Forms and System.Drawing.
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    // A value as the program passes it: text, or a number kept as its invariant text.
    public struct Primitive
    {
        private readonly string _text;

        private Primitive(string text)
        {
            _text = text;
        }

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        internal float AsNumber => float.Parse(_text, CultureInfo.InvariantCulture);

        public override string ToString() => _text;
    }

    public static class GraphicsWindow
    {
        // The program never sets the pen, so every outline takes this one dark pen.
        private static readonly Pen OutlinePen = new Pen(Color.Black, 2);
        private static Color _brushColor;
        private static Bitmap _canvas;

        internal static Form Window { get; private set; }

        public static Primitive Title
        {
            set { Window.Text = value.ToString(); }
        }

        public static Primitive BrushColor
        {
            set { _brushColor = Color.FromName(value.ToString()); }
        }

        public static void FillTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            using (var graphics = Graphics.FromImage(_canvas))
            using (var brush = new SolidBrush(_brushColor))
            {
                graphics.FillPolygon(brush, Corners(x1, y1, x2, y2, x3, y3));
            }
        }

        public static void DrawTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            using (var graphics = Graphics.FromImage(_canvas))
            {
                graphics.DrawPolygon(OutlinePen, Corners(x1, y1, x2, y2, x3, y3));
            }
        }

        // A white canvas, shown whole in a window that is not on screen yet.
        internal static void Ready()
        {
            _canvas = new Bitmap(640, 480);
            using (var graphics = Graphics.FromImage(_canvas))
            {
                graphics.Clear(Color.White);
            }
            Window = new Form { ClientSize = _canvas.Size };
            Window.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = _canvas });
        }

        private static PointF[] Corners(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            return new[] { new PointF(x1.AsNumber, y1.AsNumber), new PointF(x2.AsNumber, y2.AsNumber), new PointF(x3.AsNumber, y3.AsNumber) };
        }
    }

    public static class TextWindow
    {
        // Nothing in this stand-in shows the text window, so there is never anything to wait for.
        public static void PauseIfVisible()
        {
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
            GraphicsWindow.Ready();
        }

        // Shows the window and returns once the user has closed it.
        public static void EndProgram()
        {
            Application.Run(GraphicsWindow.Window);
        }
    }
}
