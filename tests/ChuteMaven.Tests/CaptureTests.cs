using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using AviFile;
using Chute_Maven;
using Quanodex;
using Tao.OpenGl;
using Tao.Platform.Windows;
using Xunit;

namespace ChuteMaven.Tests
{
    // File → Capture Picture and File → Create Video as Form1's CapturePicture and CreateAVideo join the
    // classes after their dialogs (which need a person). Needs an X display: run under xvfb-run.
    public class CaptureTests
    {
        [Fact]
        public void CapturePictureDrawsTheModelOffScreenUprightAtTheChosenSize()
        {
            // one red face in the upper half of a front view (Z up)
            DEMDataSet ds = new DEMDataSet();
            DEMDataSet.LayersRow layer = ds.Layers.AddLayersRow("Chute", 0, 100, 1, 0, 0, 0.3, false, true, true, false);
            DEMDataSet.FlatBoundariesRow face = ds.FlatBoundaries.AddFlatBoundariesRow(0, layer, 0, 100, 1, 0, 0, 0.3);
            ds.Vertice.AddVerticeRow(face, 0, -50, 0, 20, 0, 0, 0);
            ds.Vertice.AddVerticeRow(face, 1, 50, 0, 20, 0, 0, 0);
            ds.Vertice.AddVerticeRow(face, 2, 50, 0, 90, 0, 0, 0);
            ds.Vertice.AddVerticeRow(face, 3, -50, 0, 90, 0, 0, 0);

            Bitmap image = new Bitmap(300, 200, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            IntPtr hdc = graphics.GetHdc();
            Gdi.PIXELFORMATDESCRIPTOR pixelFormat = OpenGLCapture.GetPixelFormat();
            int pixelFormatIndex = Gdi.ChoosePixelFormat(hdc, ref pixelFormat);
            // The pixel format must be set on the bitmap's DC before wglCreateContext, and the
            // context made current before any Gl call, or the drawing goes nowhere.
            Assert.True(Gdi.SetPixelFormat(hdc, pixelFormatIndex, ref pixelFormat));
            Assert.True(Wgl.wglMakeCurrent(hdc, Wgl.wglCreateContext(hdc)));
            ZoomPanRotate offscreenZpr = new ZoomPanRotate();
            offscreenZpr.Center(0, 0, 0, 200);
            offscreenZpr.zprReshapeNew(300, 200);
            offscreenZpr.VPoint("FRONT", "Z");
            Gl.glClearColor(1f, 1f, 1f, 1f);
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
            new DEM_Draw_Model().Draw(ds, new DEMParticleDataSet(), 300, 200, false, false, 0.0, 160, -20, Color.Black, 1f, 3);
            string file = Path.Combine(Path.GetTempPath(), "CaptureTests.png");
            OpenGLCapture.GetImage().Save(file, ImageFormat.Png);
            // the numbered capture saves its own PNG in DEMPaths.Output
            string numbered = DEMPaths.Output + "9_image.png";
            // Only the saved file is checked, so the returned bitmap is disposed at once.
            OpenGLCapture.GetImage(9).Dispose();
            // The DC stays held until both captures are taken; while GetHdc is outstanding, GDI+
            // drawing on graphics is not allowed.
            graphics.ReleaseHdc(hdc);

            foreach (string saved in new[] { file, numbered })
            {
                using (Bitmap png = new Bitmap(saved))
                {
                    Assert.Equal(new Size(300, 200), png.Size);
                    // GetPixel counts rows from the top: red at row 50 and white at row 150 of a
                    // 200-row image show the capture is upright; a bottom-up copy would swap them.
                    Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), png.GetPixel(150, 50).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), png.GetPixel(150, 150).ToArgb());
                }
            }
            File.Delete(numbered);
        }

        [Fact]
        public void CreateVideoWritesTheFrameCountSizeAndRateInTheAviHeaders()
        {
            string file = Path.Combine(Path.GetTempPath(), "CaptureTests.avi");
            Bitmap frame = new Bitmap(64, 31, PixelFormat.Format24bppRgb);
            AviManager aviManager = new AviManager(file, false);
            // The frame given here is written as the first frame, so the loop's four AddFrame
            // calls make 5 in all.
            VideoStream videoStream = aviManager.AddVideoStream(true, (double) (int) 15u, frame);
            for (int i = 1; i < 5; i++)
            {
                videoStream.AddFrame(frame);
            }
            aviManager.Close();

            byte[] avi = File.ReadAllBytes(file);
            // ASCII decoding turns each byte into one char, so IndexOf gives byte offsets into
            // avi.
            string text = Encoding.ASCII.GetString(avi);
            // +8 skips the 4-byte chunk id and the 4-byte size. In avih, total frames is at +16,
            // width at +32 and height at +36; in strh, scale is at +20, rate at +24 and length at
            // +32.
            int avih = text.IndexOf("avih") + 8, strh = text.IndexOf("strh") + 8;
            Assert.Equal(5, BitConverter.ToInt32(avi, avih + 16));
            Assert.Equal(64, BitConverter.ToInt32(avi, avih + 32));
            Assert.Equal(31, BitConverter.ToInt32(avi, avih + 36));
            // Frames per second is rate divided by scale, e.g. 15 / 1 = 15.
            Assert.Equal(15.0, (double) BitConverter.ToInt32(avi, strh + 24) / BitConverter.ToInt32(avi, strh + 20));
            Assert.Equal(5, BitConverter.ToInt32(avi, strh + 32));
        }
    }
}
