/*
 * Checks the capture code on a real display: a borderless form of a known color is shown, the
 * desktop or that window is captured to a JPEG, and sample pixels are compared with a tolerance.
 * Each capture is scaled into an 800x600 frame with black bars, so the tests check where the color
 * falls inside and outside the drawn area. One test runs the example program without a display.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Fenvolio.Utils.Capture;
using Fenvolio.Utils.Model;
using Xunit;

namespace Fenvolio.Tests
{
    /// <summary>
    /// Runs on the X display that xvfb-run serves (1280x1024).
    /// </summary>
    public class CaptureTests
    {
        [Fact]
        public void DesktopCaptureWritesTheScreenAsAFrameSizedJpegInTheImagesFolder()
        {
            using (Form form = ShowForm(Color.Red, new Rectangle(0, 0, 640, 512)))
            {
                string file = new Capture().CaptureDesktopImage();

                // The file is looked up in the user image folder with its backslashes turned into
                // slashes, showing it was written there and not under a name with literal
                // backslashes.
                Assert.True(File.Exists(Path.Combine(CApplicationData.UserImageDataPath.Replace('\\', '/'), Path.GetFileName(file))));
                using (Bitmap image = new Bitmap(file))
                {
                    Assert.Equal(new Size(800, 600), image.Size);
                    // 1280x1024 is drawn at 750x600 from x = 25, so the form fills 375x300 of it.
                    Assert.True(IsColor(image.GetPixel(200, 150), Color.Red));
                    // Pixel (600, 450) lies past the 375x300 area the form covers, which starts at
                    // x = 25.
                    Assert.False(IsColor(image.GetPixel(600, 450), Color.Red));
                    // x = 10 lies in the black bar left of x = 25.
                    Assert.True(IsColor(image.GetPixel(10, 300), Color.Black));
                }
            }
        }

        [Fact]
        public void WindowCaptureGivesThatWindowOnly()
        {
            using (Form form = ShowForm(Color.Lime, new Rectangle(200, 200, 400, 300)))
            {
                // The window is 400x300, the frame's own 4:3 shape, so it is scaled by 2 to fill
                // the whole frame and both corners are lime.
                string file = new Capture().CaptureWindowImage(form.Handle);

                using (Bitmap image = new Bitmap(file))
                {
                    Assert.True(IsColor(image.GetPixel(5, 5), Color.Lime));
                    Assert.True(IsColor(image.GetPixel(794, 594), Color.Lime));
                }
            }
        }

        [Fact]
        public void CaptureWindowToFileOnANewScreenCaptureTakesTheSizeOfItsHandle()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
            using (Form form = ShowForm(Color.Blue, new Rectangle(100, 100, 300, 300)))
            {
                // The capture ends inside the using block, so the form is gone before the file is
                // read.
                new ScreenCapture().CaptureWindowToFile(form.Handle, file, ImageFormat.Jpeg);
            }

            using (Bitmap image = new Bitmap(file))
            {
                // A square window is drawn at 600x600 from x = 100.
                Assert.True(IsColor(image.GetPixel(110, 300), Color.Blue));
                Assert.True(IsColor(image.GetPixel(690, 300), Color.Blue));
                Assert.True(IsColor(image.GetPixel(50, 300), Color.Black));
                Assert.True(IsColor(image.GetPixel(750, 300), Color.Black));
            }
        }

        [Fact]
        public void TransposeLetterboxesAWideAndATallImage()
        {
            // Filled gives a white image, so white marks the drawn area and black the bars the
            // frame is padded with.
            using (Bitmap wide = Filled(1600, 600))
            using (Bitmap frame = ScreenCapture.TransposeImageToVideoFrameSize(wide))
            {
                // Factors 0.5 and 1: drawn at 800x300 from y = 150.
                Assert.True(IsColor(frame.GetPixel(400, 140), Color.Black));
                Assert.True(IsColor(frame.GetPixel(400, 160), Color.White));
                Assert.True(IsColor(frame.GetPixel(400, 440), Color.White));
                Assert.True(IsColor(frame.GetPixel(400, 460), Color.Black));
            }
            using (Bitmap tall = Filled(600, 1200))
            using (Bitmap frame = ScreenCapture.TransposeImageToVideoFrameSize(tall))
            {
                // Factors 1.33 and 0.5: drawn at 300x600 from x = 250.
                Assert.True(IsColor(frame.GetPixel(240, 300), Color.Black));
                Assert.True(IsColor(frame.GetPixel(260, 300), Color.White));
                Assert.True(IsColor(frame.GetPixel(540, 300), Color.White));
                Assert.True(IsColor(frame.GetPixel(560, 300), Color.Black));
            }
        }

        [Fact]
        public void WithoutADisplayTheCaptureGivesNoFileAndLogsTheError()
        {
            // The example's build folder is found by swapping the test project's part of this
            // folder's path, so both must be built side by side.
            string example = AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "Fenvolio.Tests"), Path.Combine("examples", "CaptureDesktop"));
            string log = Path.Combine(Path.Combine(example, "log"), "Narrator.log");
            // Only text written after this point is checked, so entries from earlier runs cannot
            // satisfy the assertion.
            string logBefore = File.Exists(log) ? File.ReadAllText(log) : "";
            // Runs in a child process, because removing DISPLAY only takes effect for a process
            // that starts without it.
            ProcessStartInfo start = new ProcessStartInfo("mono", "CaptureDesktop.exe");
            start.WorkingDirectory = example;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables.Remove("DISPLAY");

            string output;
            using (Process process = Process.Start(start))
            {
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }

            // No path is printed, at most a blank line.
            Assert.Equal("", output.Trim());
            Assert.Contains("ERROR Fenvolio.Utils.Capture.Capture - imageCapture err", File.ReadAllText(log).Substring(logBefore.Length));
        }

        private static Form ShowForm(Color color, Rectangle bounds)
        {
            Form form = new Form();
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.Manual;
            form.BackColor = color;
            form.Bounds = bounds;
            form.Show();
            // About half a second of message pumping lets the window be mapped and painted before
            // it is captured.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            return form;
        }

        private static Bitmap Filled(int width, int height)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
            }
            return image;
        }

        private static bool IsColor(Color actual, Color expected)
        {
            // Each channel may differ by less than 40, since JPEG compression and scaling shift
            // colors.
            return Math.Abs(actual.R - expected.R) < 40 && Math.Abs(actual.G - expected.G) < 40 && Math.Abs(actual.B - expected.B) < 40;
        }
    }
}
