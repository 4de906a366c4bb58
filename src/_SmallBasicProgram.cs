/// <summary>
/// Draws a static eight-blade pinwheel in the graphics window, all inside the square from (0,0) to
/// (80,80) with its hub at (40,40). The brush is set to light blue for four blades and then to
/// khaki for four more, and each blade is filled and then outlined. Every blade is a quarter-turn
/// copy of the first blade of its colour about the hub. The calls run strictly in order, between
/// the application's begin and end calls.
/// </summary>
internal sealed class _SmallBasicProgram
{
    internal static void _Main()
    {
        // Opens the Small Basic application run; every window call below comes after it, and
        // EndProgram closes the run at the end.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        // Sets the text shown in the graphics window's title bar.
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Pinwheel";
        // BrushColor is shared window state used by every later FillTriangle, so all four blades
        // that follow come out light blue until the colour is changed.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"LightBlue";
        // The three vertices are (0,0), (20,40) and (40,40) in x, y order, with y growing
        // downward. The last vertex is the hub, as it is for every triangle here.
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle((Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d);
        // Traces the same vertices just after the fill, so the outline is painted over the filled
        // edge. It uses the pen colour, which this program never sets.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle((Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d);
        // Vertices (40,20), (40,40) and (80,0) are the first blade turned a quarter about (40,40),
        // mapping each offset (dx,dy) to (-dy,dx). For example, (0,0) has offset (-40,-40), which
        // becomes (40,-40), giving (80,0).
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)0d);
        // Vertices (40,40), (60,40) and (80,80) repeat that turn once more, so (80,0) maps to
        // (80,80).
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        // The fourth turn gives the last light blue blade, and one more turn would land back on
        // the first.
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)80d);
        // Every fill from here to the end is khaki.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"Khaki";
        // Vertices (40,0), (40,40) and (20,20) fill the wedge beside the first light blue blade.
        // The edge from (20,20) to the hub lies on that blade's long edge, so this outline is
        // drawn over the earlier one there.
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)20d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)20d);
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle((Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle((Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d);
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle((Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)80d);
        // The khaki blades follow the same quarter-turn order. Here (40,80) from the previous
        // blade maps to (0,40) and (60,60) maps to (20,60).
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle((Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)60d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle((Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)40d, (Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)60d);
        // Lets the text window hold the run open for a key press before the program finishes, but
        // only when that window is visible.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        // Ends the Small Basic run once all drawing has been issued.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
