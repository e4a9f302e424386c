// Stand-in for Small Basic's runtime library, which no registry serves.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private string text;

        public static implicit operator Primitive(string text)
        {
            return new Primitive { text = text };
        }

        public static implicit operator Primitive(double number)
        {
            return number.ToString();
        }

        public static implicit operator Primitive(bool condition)
        {
            return condition.ToString();
        }

        public static implicit operator double(Primitive value)
        {
            // Non-numeric text throws here, unlike Small Basic, which reads it as zero.
            return double.Parse(value.text);
        }

        public static bool ConvertToBoolean(Primitive value)
        {
            return value.text == "True";
        }

        public override string ToString()
        {
            return text;
        }
    }

    public static class GraphicsWindow
    {
        internal static Form Window = new Form { BackColor = Color.White };
        public static Primitive Width, Height, PenColor, PenWidth;

        private static Graphics Canvas()
        {
            Window.ClientSize = new Size((int)Width, (int)Height);
            return Graphics.FromImage(Window.BackgroundImage = Window.BackgroundImage ?? new Bitmap((int)Width, (int)Height));
        }

        public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            Canvas().DrawLine(new Pen(Color.FromName(PenColor.ToString()), (float)PenWidth), (int)x1, (int)y1, (int)x2, (int)y2);
        }

        public static void SetPixel(Primitive x, Primitive y, Primitive color)
        {
            Canvas().FillRectangle(new SolidBrush(Color.FromName(color.ToString())), (int)x, (int)y, 1, 1);
        }

        public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text)
        {
            // Always slate blue here; Small Basic draws with the current BrushColor.
            Canvas().DrawString(text.ToString(), Window.Font, Brushes.SlateBlue, new Rectangle((int)x, (int)y, (int)width, (int)Height));
        }
    }

    public static class TextWindow
    {
        /// <summary>
        /// Empty here; Small Basic waits for a key when the text window shows.
        /// </summary>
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
        }

        public static void EndProgram()
        {
            Application.Run(GraphicsWindow.Window);
        }
    }
}
