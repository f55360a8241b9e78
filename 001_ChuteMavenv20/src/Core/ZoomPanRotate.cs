using System;
using System.Windows.Forms;
using Tao.OpenGl;

namespace Chute_Maven
{
    // Zoom-pan-rotate camera after the GLUT zpr.c: left drag rotates, right drag pans, middle (or
    // left+right) drag zooms. The projection and model-view live in the GL context, so every change is
    // kept here (column-major, as glGetDoublev) and loaded into the current context at once.
    public class ZoomPanRotate
    {
        private double cx, cy, cz;
        private double size = Math.Sqrt(3.0) * 200.0; // the empty-model box of DEM_Draw_Model.CenterModel
        private int width = 1, height = 1;
        private string up = "Z";
        private double[] modelview = new double[16];
        private double[] projection = new double[16];
        private bool left, middle, right;
        private int mouseX, mouseY;

        public ZoomPanRotate()
        {
            SetView(new double[] { 1, 1, -1 }, new double[] { 0, 0, 1 }); // ISO, Z up; no GL here
        }

        public void Center(double x, double y, double z, double size)
        {
            cx = x; cy = y; cz = z;
            this.size = size;
            ReCenter();
        }

        public void GetCenter(out double x, out double y, out double z, out double size)
        {
            x = cx; y = cy; z = cz;
            size = this.size;
        }

        // Keep the orientation, drop pan and zoom: the centre comes to the middle of the view.
        public void ReCenter()
        {
            double s = Scale();
            double[] m = new double[16];
            for (int c = 0; c < 3; c++)
                for (int r = 0; r < 3; r++)
                    m[c * 4 + r] = modelview[c * 4 + r] / s;
            for (int r = 0; r < 3; r++)
                m[12 + r] = -(m[r] * cx + m[4 + r] * cy + m[8 + r] * cz);
            m[15] = 1.0;
            modelview = m;
            Load(true);
        }

        // Views are given in Z-up axes; with up "Y" they are turned so that Y is up and +Z is the front.
        public void VPoint(string viewPoint, string upAxis)
        {
            up = upAxis;
            double[] d, u = { 0, 1, 0 };
            bool global = false;
            switch (viewPoint)
            {
                case "TOP": d = new double[] { 0, 0, -1 }; break;
                case "BOTTOM": d = new double[] { 0, 0, 1 }; break;
                case "LEFT": d = new double[] { 1, 0, 0 }; u = new double[] { 0, 0, 1 }; break;
                case "RIGHT": d = new double[] { -1, 0, 0 }; u = new double[] { 0, 0, 1 }; break;
                case "FRONT": d = new double[] { 0, 1, 0 }; u = new double[] { 0, 0, 1 }; break;
                case "BACK": d = new double[] { 0, -1, 0 }; u = new double[] { 0, 0, 1 }; break;
                case "ISO": d = new double[] { 1, 1, -1 }; u = new double[] { 0, 0, 1 }; break;
                case "GLOBAL_TOP": d = new double[] { 0, 0, -1 }; global = true; break;
                case "GLOBAL_BOTTOM": d = new double[] { 0, 0, 1 }; global = true; break;
                // side view in global axes (the camera knows no bounding box): X across, Z up
                case "GLOBAL_LONG": d = new double[] { 0, 1, 0 }; u = new double[] { 0, 0, 1 }; global = true; break;
                default: return;
            }
            if (!global && upAxis == "Y")
            {
                d = new double[] { d[0], d[2], -d[1] };
                u = new double[] { u[0], u[2], -u[1] };
            }
            SetView(d, u);
            Load(true);
        }

        public void zprReshapeNew(int w, int h)
        {
            width = w;
            height = h;
            Gl.glViewport(0, 0, w, h);
            Load(true);
        }

        public double[] ReturnMatrix()
        {
            return (double[])modelview.Clone();
        }

        public void SetMatrix(double[] m)
        {
            modelview = (double[])m.Clone();
            Load(true);
        }

        // Turntable about the up axis through the centre. Only the model-view is loaded: during a video
        // the current context is the off-screen one, whose projection belongs to its own size.
        public void Rotate(double angleDeg)
        {
            double[] axis = up == "Y" ? new double[] { 0, 1, 0 } : new double[] { 0, 0, 1 };
            modelview = Mul(modelview, AboutCentre(RotationMatrix(angleDeg, axis)));
            Load(false);
        }

        public void MouseDown(MouseButtons button, int x, int y)
        {
            if ((button & MouseButtons.Left) != 0) left = true;
            if ((button & MouseButtons.Middle) != 0) middle = true;
            if ((button & MouseButtons.Right) != 0) right = true;
            mouseX = x;
            mouseY = y;
        }

        public void MouseUp(MouseButtons button, int x, int y)
        {
            if ((button & MouseButtons.Left) != 0) left = false;
            if ((button & MouseButtons.Middle) != 0) middle = false;
            if ((button & MouseButtons.Right) != 0) right = false;
            mouseX = x;
            mouseY = y;
        }

        public bool MouseMove(int x, int y)
        {
            int dx = x - mouseX, dy = y - mouseY;
            mouseX = x;
            mouseY = y;
            if (dx == 0 && dy == 0) return false;
            if (middle || (left && right))
            {
                double s = Math.Exp(dy * 0.01);
                modelview = Mul(modelview, AboutCentre(new double[] { s, 0, 0, 0, s, 0, 0, 0, s }));
            }
            else if (left)
            {
                // screen axis (dy, dx, 0) taken back into model axes through the transposed rotation
                double[] axis = new double[3];
                for (int j = 0; j < 3; j++)
                    axis[j] = modelview[j * 4] * dy + modelview[j * 4 + 1] * dx;
                double angle = Math.Sqrt(dx * dx + dy * dy) / (width + 1) * 180.0;
                modelview = Mul(modelview, AboutCentre(RotationMatrix(angle, axis)));
            }
            else if (right)
            {
                double k = size / Math.Max(1, Math.Min(width, height)); // eye units per pixel
                modelview[12] += dx * k;
                modelview[13] -= dy * k;
            }
            else return false;
            Load(true);
            return true;
        }

        // Model-view looking along d with screen-up u, the centre at the eye origin.
        private void SetView(double[] d, double[] u)
        {
            double[] ze = Unit(new double[] { -d[0], -d[1], -d[2] });
            double du = u[0] * ze[0] + u[1] * ze[1] + u[2] * ze[2];
            double[] ye = Unit(new double[] { u[0] - du * ze[0], u[1] - du * ze[1], u[2] - du * ze[2] });
            double[] xe = { ye[1] * ze[2] - ye[2] * ze[1], ye[2] * ze[0] - ye[0] * ze[2], ye[0] * ze[1] - ye[1] * ze[0] };
            double[][] rows = { xe, ye, ze };
            double[] c = { cx, cy, cz };
            modelview = new double[16];
            for (int r = 0; r < 3; r++)
            {
                for (int j = 0; j < 3; j++)
                {
                    modelview[j * 4 + r] = rows[r][j];
                    modelview[12 + r] -= rows[r][j] * c[j];
                }
            }
            modelview[15] = 1.0;
        }

        // Orthographic projection framing the scene size; the depth range covers it at the current zoom.
        private void Load(bool withProjection)
        {
            if (withProjection)
            {
                double half = size / 2.0, w = Math.Max(width, 1), h = Math.Max(height, 1);
                double hx = w >= h ? half * w / h : half, hy = w >= h ? half : half * h / w;
                double ze = modelview[2] * cx + modelview[6] * cy + modelview[10] * cz + modelview[14];
                double depth = size * Scale();
                double near = -ze - depth, far = -ze + depth;
                projection = new double[16];
                projection[0] = 1.0 / hx;
                projection[5] = 1.0 / hy;
                projection[10] = -2.0 / (far - near);
                projection[14] = -(far + near) / (far - near);
                projection[15] = 1.0;
                Gl.glMatrixMode(Gl.GL_PROJECTION);
                Gl.glLoadMatrixd(projection);
            }
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glLoadMatrixd(modelview);
        }

        private double Scale()
        {
            return Math.Sqrt(modelview[0] * modelview[0] + modelview[1] * modelview[1] + modelview[2] * modelview[2]);
        }

        // T(centre) * X * T(-centre), X a row-major 3x3
        private double[] AboutCentre(double[] x)
        {
            double[] m = new double[16];
            double[] c = { cx, cy, cz };
            for (int r = 0; r < 3; r++)
            {
                m[12 + r] = c[r];
                for (int j = 0; j < 3; j++)
                {
                    m[j * 4 + r] = x[r * 3 + j];
                    m[12 + r] -= x[r * 3 + j] * c[j];
                }
            }
            m[15] = 1.0;
            return m;
        }

        // as glRotated, row-major 3x3
        private static double[] RotationMatrix(double angleDeg, double[] axis)
        {
            double[] a = Unit(axis);
            double x = a[0], y = a[1], z = a[2];
            double c = Math.Cos(angleDeg * Math.PI / 180.0), s = Math.Sin(angleDeg * Math.PI / 180.0), t = 1.0 - c;
            return new double[] {
                x * x * t + c, x * y * t - z * s, x * z * t + y * s,
                y * x * t + z * s, y * y * t + c, y * z * t - x * s,
                x * z * t - y * s, y * z * t + x * s, z * z * t + c };
        }

        private static double[] Unit(double[] v)
        {
            double m = Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
            return new double[] { v[0] / m, v[1] / m, v[2] / m };
        }

        private static double[] Mul(double[] a, double[] b)
        {
            double[] m = new double[16];
            for (int c = 0; c < 4; c++)
                for (int r = 0; r < 4; r++)
                    for (int k = 0; k < 4; k++)
                        m[c * 4 + r] += a[k * 4 + r] * b[c * 4 + k];
            return m;
        }
    }
}
