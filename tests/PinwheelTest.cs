/*
 * Starts the program's entry point on its own STA thread and polls until its window shows a white
 * canvas on screen. It then checks the title and several sampled pixel colours, closes the window
 * and expects the program's thread to end.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class PinwheelTest
{
    [Fact]
    public void MainShowsThePinwheelUntilTheWindowIsClosed()
    {
        // Loads the assembly named "Program" and invokes its entry point with no arguments.
        var run = new Thread(() => Assembly.Load("Program").EntryPoint.Invoke(null, null));
        // Windows Forms needs an STA thread, and the apartment must be set before Start.
        run.SetApartmentState(ApartmentState.STA);
        run.Start();

        // The X server maps the window a moment after Windows Forms calls it visible, so look at
        // the screen until the canvas is on it.
        Form window = null;
        string title = null;
        // Captures only the top-left 320 by 240 of the client area, and every sampled point lies
        // inside it.
        var shown = new Bitmap(320, 240);
        var clock = Stopwatch.StartNew();
        // Stops once a form exists and the captured pixel at (200,200) is white, or after 20
        // seconds, in which case the asserts below fail.
        while ((window == null || shown.GetPixel(200, 200).ToArgb() != Color.White.ToArgb()) && clock.Elapsed < TimeSpan.FromSeconds(20))
        {
            Thread.Sleep(100);
            window = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            // The form belongs to the program's thread, so its title and screen copy are read
            // through Invoke.
            window?.Invoke((Action)(() =>
            {
                title = window.Text;
                using (var graphics = Graphics.FromImage(shown))
                {
                    // Copies from the client area's screen origin, so bitmap coordinates equal
                    // client coordinates.
                    graphics.CopyFromScreen(window.PointToScreen(Point.Empty), Point.Empty, shown.Size);
                }
            }));
        }

        Assert.Equal("Pinwheel", title);
        Assert.Equal(Color.White.ToArgb(), shown.GetPixel(200, 200).ToArgb());
        Assert.Equal(Color.LightBlue.ToArgb(), shown.GetPixel(20, 27).ToArgb());
        Assert.Equal(Color.Khaki.ToArgb(), shown.GetPixel(33, 20).ToArgb());
        Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(40, 10).ToArgb());

        // Close must also run on the form's thread, and the program's thread is then expected to
        // return within 20 seconds.
        window.Invoke((Action)window.Close);
        Assert.True(run.Join(TimeSpan.FromSeconds(20)));
    }
}
