namespace Chute_Maven
{
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Runtime.InteropServices;
  using Tao.OpenGl;
  using Tao.Platform.Windows;

  /// <summary>
  /// Reads the current OpenGL framebuffer into GDI+ bitmaps. The caller owns each returned Bitmap
  /// and disposes it.
  /// </summary>
  public class OpenGLCapture
  {
    public OpenGLCapture() 
    {
    }

    /// <summary>
    /// Creates and returns a PIXELFORMATDESCRIPTOR for drawing into a bitmap.
    /// </summary>
    public static Gdi.PIXELFORMATDESCRIPTOR GetPixelFormat()
    {
      // Set the pixel format for 32-bit color.  
      // What's important is the lack of PFD_DOUBLEBUFFER and PFD_STEREO, and having 
      // PFD_DRAW_TO_BITMAP, PFD_SUPPORT_OPENGL, and PFD_SUPPORT_GDI.
      Gdi.PIXELFORMATDESCRIPTOR pixelFormat = new Gdi.PIXELFORMATDESCRIPTOR();
      // nSize must hold the marshalled size of the struct, as the Win32 pixel format API expects.
      pixelFormat.nSize = (short) Marshal.SizeOf(pixelFormat);
      pixelFormat.nVersion = 1;
      pixelFormat.dwFlags =
        Gdi.PFD_DRAW_TO_BITMAP |
        Gdi.PFD_SUPPORT_OPENGL |
        Gdi.PFD_SUPPORT_GDI;
      pixelFormat.iPixelType = (byte) Gdi.PFD_TYPE_RGBA;
      pixelFormat.cColorBits = 32;
      // Zero bit counts and shifts per channel leave the channel layout to the driver. Only the
      // 32-bit total is requested.
      pixelFormat.cRedBits   = 0;
      pixelFormat.cRedShift  = 0;
      pixelFormat.cGreenBits = 0;
      pixelFormat.cGreenShift = 0;
      pixelFormat.cBlueBits = 0;
      pixelFormat.cBlueShift = 0;
      pixelFormat.cAlphaBits = 0;
      pixelFormat.cAlphaShift = 0;
      pixelFormat.cAccumBits = 0;
      pixelFormat.cAccumRedBits = 0;
      pixelFormat.cAccumGreenBits = 0;
      pixelFormat.cAccumBlueBits = 0;
      pixelFormat.cAccumAlphaBits = 0;
      // No depth or stencil buffer is requested.
      pixelFormat.cDepthBits = 0;
      pixelFormat.cStencilBits = 0;
      pixelFormat.cAuxBuffers = 0;
      pixelFormat.iLayerType = (byte) Gdi.PFD_MAIN_PLANE;
      pixelFormat.bReserved = 0;
      pixelFormat.dwLayerMask = 0;
      pixelFormat.dwVisibleMask = 0;
      pixelFormat.dwDamageMask = 0;
      return(pixelFormat);
    }
   
      
    public static Bitmap GetImage() 
    {
      // Use Gl.glGetIntegerv(Gl.GL_VIEWPORT, viewport) to get a snapshot of the
      // current viewport for screen capture.  Then create a new screen capture 
      // image the same size as the current viewport.
      int[] viewport = new int[16];
      Gl.glGetIntegerv(Gl.GL_VIEWPORT, viewport);
      // Only the first four ints are filled: x, y, width and height. A zero width or height
      // returns null because a Bitmap cannot have a zero dimension.
      if((viewport[2] < 1) || (viewport[3] < 1)) return null;
      Bitmap image = new Bitmap(viewport[2], viewport[3], PixelFormat.Format24bppRgb);
      Rectangle rect = new Rectangle(0, 0, viewport[2], viewport[3]);
      BitmapData data = image.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
      
      // BGR byte order matches the in-memory layout of Format24bppRgb, so pixels copy straight
      // into Scan0 without swapping.
      int Format = Gl.GL_BGR_EXT;
      // Format24bppRgb rows are padded to 4 bytes. This matches OpenGL's default pack alignment of
      // 4; a different GL_PACK_ALIGNMENT would skew the rows.
      Gl.glReadPixels(0, 0, viewport[2], viewport[3], Format, Gl.GL_UNSIGNED_BYTE, data.Scan0);

      // Unlock the newly created Bitmap and return it to the caller.
      image.UnlockBits(data);
      image.RotateFlip(RotateFlipType.RotateNoneFlipY); // glReadPixels gives the rows bottom-up
      return(image);
    }

    /// <summary>
    /// Gets an image from the current viewport and saves it as a PNG file.
    /// </summary>
    /// <param name="num">The number of the current capture</param>
    public static Bitmap GetImage(int num) 
    {
      // Use Gl.glGetIntegerv(Gl.GL_VIEWPORT, viewport) to get a snapshot of the
      // current viewport for screen capture.  Then create a new screen capture 
      // image the same size as the current viewport.
      int[] viewport = new int[16];
      Gl.glGetIntegerv(Gl.GL_VIEWPORT, viewport);

      // A zero-sized viewport returns null and nothing is saved.
      if((viewport[2] < 1) || (viewport[3] < 1)) return null;

      Bitmap image = new Bitmap(viewport[2], viewport[3], PixelFormat.Format24bppRgb);
      Rectangle rect = new Rectangle(0, 0, viewport[2], viewport[3]);
      BitmapData data = image.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
      
      int Format = Gl.GL_BGR_EXT;
      Gl.glReadPixels(0, 0, viewport[2], viewport[3], Format, Gl.GL_UNSIGNED_BYTE, data.Scan0);

      // Unlock the newly created Bitmap and return it to the caller.
      string output = DEMPaths.Output + num.ToString() + "_image.png";
      image.UnlockBits(data);
      image.RotateFlip(RotateFlipType.RotateNoneFlipY); // glReadPixels gives the rows bottom-up

      // Saved after the flip, so the file is upright.
      image.Save(output, ImageFormat.Png);
    
      return image;
    }
  }
}
