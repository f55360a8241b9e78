// STAND-IN for Tao.Platform.Windows (WGL/GDI), rendering through GLX on Mesa.
// Only what Form1 and OpenGLCapture use. Form1's off-screen path is
//   Bitmap -> Graphics.GetHdc() -> Gdi.ChoosePixelFormat/SetPixelFormat -> Wgl.wglCreateContext/wglMakeCurrent.
// Under Mono the hdc is libgdiplus's graphics handle; Graphics.FromHdc(hdc) gives back the bitmap's size, and
// SetPixelFormat gives that hdc a GLX pbuffer of the same size, so the new context's viewport is the bitmap's, as on Windows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tao.Platform.X11;

namespace Tao.Platform.Windows
{
    public static class Gdi
    {
        public const int PFD_TYPE_RGBA = 0;
        public const int PFD_MAIN_PLANE = 0;
        public const int PFD_DRAW_TO_BITMAP = 0x08;
        public const int PFD_SUPPORT_GDI = 0x10;
        public const int PFD_SUPPORT_OPENGL = 0x20;

        [StructLayout(LayoutKind.Sequential)]
        public struct PIXELFORMATDESCRIPTOR
        {
            public short nSize;
            public short nVersion;
            public int dwFlags;
            public byte iPixelType;
            public byte cColorBits;
            public byte cRedBits;
            public byte cRedShift;
            public byte cGreenBits;
            public byte cGreenShift;
            public byte cBlueBits;
            public byte cBlueShift;
            public byte cAlphaBits;
            public byte cAlphaShift;
            public byte cAccumBits;
            public byte cAccumRedBits;
            public byte cAccumGreenBits;
            public byte cAccumBlueBits;
            public byte cAccumAlphaBits;
            public byte cDepthBits;
            public byte cStencilBits;
            public byte cAuxBuffers;
            public byte iLayerType;
            public byte bReserved;
            public int dwLayerMask;
            public int dwVisibleMask;
            public int dwDamageMask;
        }

        // Returns 1 when Mesa has a single-buffered RGBA pbuffer config for the descriptor, 0 when not.
        public static int ChoosePixelFormat(IntPtr deviceContext, ref PIXELFORMATDESCRIPTOR pixelFormatDescriptor)
        {
            return GlxOffscreen.ChooseConfig(pixelFormatDescriptor) == IntPtr.Zero ? 0 : 1;
        }

        public static bool SetPixelFormat(IntPtr deviceContext, int pixelFormat, ref PIXELFORMATDESCRIPTOR pixelFormatDescriptor)
        {
            Size size;
            using (Graphics g = Graphics.FromHdc(deviceContext))
            {
                size = Size.Ceiling(g.VisibleClipBounds.Size);
            }
            return pixelFormat == 1 && GlxOffscreen.CreatePbuffer(deviceContext, pixelFormatDescriptor, size);
        }
    }

    public static class Wgl
    {
        public static IntPtr wglCreateContext(IntPtr hDc)
        {
            return GlxOffscreen.CreateContext(hDc);
        }

        public static bool wglMakeCurrent(IntPtr hDc, IntPtr newContext)
        {
            return GlxOffscreen.MakeCurrent(hDc, newContext);
        }
    }

    // The X display Mono's WinForms (XplatUIX11) already has open, so GL and GDI drawing share one request stream.
    internal static class GlxDisplay
    {
        private static IntPtr display;
        private static int screen;

        internal static IntPtr Handle
        {
            get
            {
                if (display == IntPtr.Zero)
                {
                    Assembly winForms = typeof(Control).Assembly;
                    RuntimeHelpers.RunClassConstructor(winForms.GetType("System.Windows.Forms.XplatUI").TypeHandle);
                    Type x11 = winForms.GetType("System.Windows.Forms.XplatUIX11");
                    BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
                    display = (IntPtr) x11.GetField("DisplayHandle", flags).GetValue(null);
                    screen = (int) x11.GetField("ScreenNo", flags).GetValue(null);
                }
                return display;
            }
        }

        internal static int Screen
        {
            get { return Handle == IntPtr.Zero ? 0 : screen; }
        }

        [DllImport("libX11.so.6")]
        internal static extern int XFree(IntPtr data);
    }

    internal static class GlxOffscreen
    {
        private static readonly Dictionary<IntPtr, IntPtr> configs = new Dictionary<IntPtr, IntPtr>();
        private static readonly Dictionary<IntPtr, IntPtr> pbuffers = new Dictionary<IntPtr, IntPtr>();

        internal static IntPtr ChooseConfig(Gdi.PIXELFORMATDESCRIPTOR pfd)
        {
            // A depth buffer of at least 16 bits: the generic bitmap formats Windows matches all carry one,
            // and DEM_Draw_Model draws with GL_DEPTH_TEST though OpenGLCapture asks for cDepthBits = 0.
            int[] attributes = {
                Glx.GLX_DRAWABLE_TYPE, Glx.GLX_PBUFFER_BIT,
                Glx.GLX_RENDER_TYPE, Glx.GLX_RGBA_BIT,
                Glx.GLX_DOUBLEBUFFER, 0,
                Glx.GLX_RED_SIZE, 8, Glx.GLX_GREEN_SIZE, 8, Glx.GLX_BLUE_SIZE, 8,
                Glx.GLX_DEPTH_SIZE, Math.Max((int) pfd.cDepthBits, 16),
                Glx.GLX_STENCIL_SIZE, pfd.cStencilBits,
                0 };
            int[] count = new int[1];
            IntPtr list = Glx.glXChooseFBConfig(GlxDisplay.Handle, GlxDisplay.Screen, attributes, count);
            if (list == IntPtr.Zero) return IntPtr.Zero;
            IntPtr config = count[0] > 0 ? Marshal.ReadIntPtr(list) : IntPtr.Zero;
            GlxDisplay.XFree(list);
            return config;
        }

        internal static bool CreatePbuffer(IntPtr hdc, Gdi.PIXELFORMATDESCRIPTOR pfd, Size size)
        {
            IntPtr config = ChooseConfig(pfd);
            if (config == IntPtr.Zero || size.Width < 1 || size.Height < 1) return false;
            int[] attributes = { Glx.GLX_PBUFFER_WIDTH, size.Width, Glx.GLX_PBUFFER_HEIGHT, size.Height, Glx.GLX_PRESERVED_CONTENTS, 1, 0 };
            IntPtr pbuffer = Glx.glXCreatePbuffer(GlxDisplay.Handle, config, attributes);
            if (pbuffer == IntPtr.Zero) return false;
            configs[hdc] = config;
            pbuffers[hdc] = pbuffer;
            return true;
        }

        internal static IntPtr CreateContext(IntPtr hdc)
        {
            IntPtr config;
            if (!configs.TryGetValue(hdc, out config)) return IntPtr.Zero;
            return Glx.glXCreateNewContext(GlxDisplay.Handle, config, Glx.GLX_RGBA_TYPE, IntPtr.Zero, true);
        }

        internal static bool MakeCurrent(IntPtr hdc, IntPtr context)
        {
            IntPtr pbuffer;
            if (!pbuffers.TryGetValue(hdc, out pbuffer)) return false;
            return Glx.glXMakeContextCurrent(GlxDisplay.Handle, pbuffer, pbuffer, context);
        }
    }
}
