// STAND-IN for Tao.Platform.Windows (WGL/GDI): SimpleOpenGlControl rendering through GLX on Mesa.
// Under Mono's X11 WinForms the control's Handle is an X window; InitializeContexts gives it a GLX context
// on the display WinForms uses. Only the members Form1 uses. AutoCheckErrors is kept but not acted on
// (Form1 sets it false).
using System;
using System.Windows.Forms;
using Tao.OpenGl;
using Tao.Platform.X11;

namespace Tao.Platform.Windows
{
    public class SimpleOpenGlControl : UserControl
    {
        private IntPtr visualInfo;
        private IntPtr renderingContext;
        private IntPtr windowHandle;
        private bool autoCheckErrors = false;
        private bool autoFinish = false;
        private bool autoMakeCurrent = true;
        private bool autoSwapBuffers = true;
        private byte accumBits = 0;
        private byte colorBits = 32;
        private byte depthBits = 16;
        private byte stencilBits = 0;

        public SimpleOpenGlControl()
        {
            // As the original: no double buffer, no background erase; the GL picture fills the control.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.Opaque | ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, false);
        }

        public byte AccumBits { get { return accumBits; } set { accumBits = value; } }
        public byte ColorBits { get { return colorBits; } set { colorBits = value; } }
        public byte DepthBits { get { return depthBits; } set { depthBits = value; } }
        public byte StencilBits { get { return stencilBits; } set { stencilBits = value; } }
        public bool AutoCheckErrors { get { return autoCheckErrors; } set { autoCheckErrors = value; } }
        public bool AutoFinish { get { return autoFinish; } set { autoFinish = value; } }
        public bool AutoMakeCurrent { get { return autoMakeCurrent; } set { autoMakeCurrent = value; } }
        public bool AutoSwapBuffers { get { return autoSwapBuffers; } set { autoSwapBuffers = value; } }

        public void InitializeContexts()
        {
            windowHandle = Handle;
            int channel = colorBits >= 24 ? 8 : 4;
            int[] attributes = {
                Glx.GLX_RGBA, Glx.GLX_DOUBLEBUFFER,
                Glx.GLX_RED_SIZE, channel, Glx.GLX_GREEN_SIZE, channel, Glx.GLX_BLUE_SIZE, channel,
                Glx.GLX_DEPTH_SIZE, depthBits,
                Glx.GLX_STENCIL_SIZE, stencilBits,
                Glx.GLX_ACCUM_RED_SIZE, accumBits / 4, Glx.GLX_ACCUM_GREEN_SIZE, accumBits / 4, Glx.GLX_ACCUM_BLUE_SIZE, accumBits / 4,
                0 };
            visualInfo = Glx.glXChooseVisual(GlxDisplay.Handle, GlxDisplay.Screen, attributes);
            if (visualInfo == IntPtr.Zero)
            {
                throw new InvalidOperationException("glXChooseVisual found no visual for the OpenGL control.");
            }
            renderingContext = Glx.glXCreateContext(GlxDisplay.Handle, visualInfo, IntPtr.Zero, true);
            if (renderingContext == IntPtr.Zero)
            {
                throw new InvalidOperationException("glXCreateContext failed for the OpenGL control.");
            }
            MakeCurrent();
        }

        public void MakeCurrent()
        {
            if (!Glx.glXMakeCurrent(GlxDisplay.Handle, windowHandle, renderingContext))
            {
                throw new InvalidOperationException("glXMakeCurrent failed for the OpenGL control.");
            }
        }

        public void SwapBuffers()
        {
            Glx.glXSwapBuffers(GlxDisplay.Handle, windowHandle);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (renderingContext == IntPtr.Zero)
            {
                return; // no context yet: the original shows a message box here instead of painting
            }
            if (autoMakeCurrent)
            {
                MakeCurrent();
            }
            // The swap shows the whole GL picture, so the painting over it is given the whole control too:
            // clipped to an exposed part, the overlays drawn after the swap would be lost everywhere else.
            e.Graphics.ResetClip();
            base.OnPaint(new PaintEventArgs(e.Graphics, ClientRectangle));
            if (autoFinish)
            {
                Gl.glFinish();
            }
            if (autoSwapBuffers)
            {
                SwapBuffers();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (renderingContext != IntPtr.Zero)
            {
                if (Glx.glXGetCurrentContext() == renderingContext)
                {
                    Glx.glXMakeCurrent(GlxDisplay.Handle, IntPtr.Zero, IntPtr.Zero);
                }
                Glx.glXDestroyContext(GlxDisplay.Handle, renderingContext);
                renderingContext = IntPtr.Zero;
                GlxDisplay.XFree(visualInfo);
                visualInfo = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }
    }
}
