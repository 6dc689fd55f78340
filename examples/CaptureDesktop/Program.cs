using System;
using Fenvolio.Utils.Capture;

namespace CaptureDesktop
{
    /// <summary>
    /// Captures the desktop to a JPEG in the user's Images folder and prints its path.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Capture capture = new Capture();
            Console.WriteLine(capture.CaptureDesktopImage());
        }
    }
}
