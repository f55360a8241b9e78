using System.Windows.Forms;
using Chute_Maven;
using Xunit;

namespace ChuteMaven.Tests
{
    public class ZoomPanRotateTests
    {
        // Form1 after loading a model: Center + zprReshapeNew (no GL context here: the GL calls are no-ops)
        private static ZoomPanRotate Camera()
        {
            ZoomPanRotate zpr = new ZoomPanRotate();
            zpr.Center(10, 20, 30, 100);
            zpr.zprReshapeNew(400, 300);
            return zpr;
        }

        // row r of the model-view's rotation = where eye axis r points in model axes (2: toward the viewer)
        private static void AssertRow(double[] m, int r, double x, double y, double z)
        {
            Assert.Equal(x, m[r], 6);
            Assert.Equal(y, m[4 + r], 6);
            Assert.Equal(z, m[8 + r], 6);
        }

        [Fact]
        public void ToolbarViewsFollowTheUpAxisAndKeepTheCentreInTheMiddle()
        {
            ZoomPanRotate zpr = Camera();
            zpr.ReCenter();
            zpr.VPoint("TOP", "Z");
            double[] m = zpr.ReturnMatrix();
            AssertRow(m, 2, 0, 0, 1);
            // The model-view is column-major, so m[0], m[4], m[8], m[12] form eye-x; the centre
            // (10,20,30) must land at eye x and y of 0.
            Assert.Equal(0, m[0] * 10 + m[4] * 20 + m[8] * 30 + m[12], 6);
            Assert.Equal(0, m[1] * 10 + m[5] * 20 + m[9] * 30 + m[13], 6);

            zpr.VPoint("TOP", "Y");
            AssertRow(zpr.ReturnMatrix(), 2, 0, 1, 0);

            zpr.VPoint("LEFT", "Y");
            m = zpr.ReturnMatrix();
            AssertRow(m, 1, 0, 1, 0);
            AssertRow(m, 2, -1, 0, 0);

            // GLOBAL_TOP looks down model Z even when Y is passed as the up axis.
            zpr.VPoint("GLOBAL_TOP", "Y");
            AssertRow(zpr.ReturnMatrix(), 2, 0, 0, 1);
        }

        [Fact]
        public void LeftDragRotatesAboutTheCentre()
        {
            ZoomPanRotate zpr = Camera();
            zpr.VPoint("FRONT", "Z");
            // A move with no button held returns false, so nothing asks for a redraw.
            Assert.False(zpr.MouseMove(50, 50));
            zpr.MouseDown(MouseButtons.Left, 50, 50);
            Assert.True(zpr.MouseMove(90, 50));
            double[] m = zpr.ReturnMatrix();
            Assert.True(m[0] < 0.999);
            // A horizontal drag spins about the eye's vertical, so eye up stays on model Z.
            AssertRow(m, 1, 0, 0, 1);
            Assert.Equal(0, m[0] * 10 + m[4] * 20 + m[8] * 30 + m[12], 6);
            zpr.MouseUp(MouseButtons.Left, 90, 50);
            Assert.False(zpr.MouseMove(120, 80));
        }

        [Fact]
        public void RightDragPansMiddleDragZoomsAndReCenterRestores()
        {
            ZoomPanRotate zpr = Camera();
            zpr.VPoint("ISO", "Z");
            double[] before = zpr.ReturnMatrix();
            zpr.MouseDown(MouseButtons.Right, 0, 0);
            Assert.True(zpr.MouseMove(30, 0));
            zpr.MouseUp(MouseButtons.Right, 30, 0);
            double[] panned = zpr.ReturnMatrix();
            // The pan scales pixels to model units: 30 * 100 / 300 = 10, using the Center size and
            // reshape height from Camera.
            Assert.Equal(before[12] + 30 * 100.0 / 300, panned[12], 6);
            // Panning changes only the translation, never the rotation.
            Assert.Equal(before[0], panned[0], 6);
            zpr.MouseDown(MouseButtons.Middle, 0, 0);
            Assert.True(zpr.MouseMove(0, 50));
            Assert.True(zpr.ReturnMatrix()[0] > before[0]);

            zpr.ReCenter();
            double[] after = zpr.ReturnMatrix();
            // ReCenter drops both the pan and the zoom but keeps the ISO orientation.
            for (int i = 0; i < 16; i++) Assert.Equal(before[i], after[i], 6);
        }

        [Fact]
        public void ColourRampClampsOutOfRangeValues()
        {
            double r, g, b;
            // NaN must come back clamped like the out-of-range values.
            foreach (double t in new[] { -2.0, 3.0, double.NaN })
            {
                SetColorGradient.setcolor(0, t, out r, out g, out b);
                foreach (double c in new[] { r, g, b }) Assert.InRange(c, 0.0, 1.0);
            }
            SetColorGradient.setcolor(0, -2.0, out r, out g, out b);
            Assert.True(r > 0 && b == 0);
            SetColorGradient.setcolor(0, 3.0, out r, out g, out b);
            Assert.True(b > 0 && r == 0);
        }
    }
}
