/*
 * Sets up a 500 by 500 graphics window, draws eleven green horizontal lines that grow thicker down
 * the window, places six coloured pixels on a diagonal, and writes a text label. Every drawing
 * call sits between the program's begin and end calls.
 */
using System;
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Loop counter kept as a Primitive so it can feed pen width and coordinates directly.
    /// </summary>
    private static Primitive lineNumber;

    [STAThread]
    internal static void Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Primitive)500d;
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Primitive)500d;
        Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = (Primitive)"Green";
        // Runs for 1 through 11 inclusive; pass 3, for example, draws a 3-wide line at y = 30 from
        // x = 50 to x = 400.
        for (lineNumber = (Primitive)1d; Primitive.ConvertToBoolean(lineNumber <= (Primitive)11d); lineNumber += (Primitive)1d)
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = lineNumber;
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine((Primitive)50d, lineNumber * (Primitive)10d, (Primitive)400d, lineNumber * (Primitive)10d);
        }
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Primitive)20d, (Primitive)20d, (Primitive)"Black");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Primitive)30d, (Primitive)30d, (Primitive)"Red");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Primitive)40d, (Primitive)40d, (Primitive)"Black");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Primitive)50d, (Primitive)50d, (Primitive)"Blue");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Primitive)60d, (Primitive)60d, (Primitive)"Black");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Primitive)70d, (Primitive)70d, (Primitive)"Yellow");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText((Primitive)100d, (Primitive)100d, (Primitive)200d, (Primitive)"Green!");

        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
