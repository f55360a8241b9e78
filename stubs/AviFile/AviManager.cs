// STAND-IN for the CodeProject "AviFile" library (AviManager/VideoStream over Windows' avifil32.dll), which
// can't be had here. Only what Form1 uses: it writes a RIFF AVI 1.0 file with one stream of uncompressed
// 24-bit DIB frames (bottom-up rows padded to 4 bytes) in '00db' chunks, and an idx1 index. The headers are
// written again at Close() with the final frame count and sizes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace AviFile
{
    public class AviManager
    {
        private const int HeaderBytes = 212; // RIFF, hdrl with avih, strl with strh and strf
        internal const int MoviFourcc = HeaderBytes + 8; // idx1 offsets count from here
        private readonly FileStream file;
        private readonly BinaryWriter writer;
        private VideoStream stream;

        // open = false creates the file; reading an existing file is not needed by the program.
        public AviManager(string fileName, bool open)
        {
            file = new FileStream(fileName, open ? FileMode.Open : FileMode.Create, FileAccess.ReadWrite);
            writer = new BinaryWriter(file, Encoding.ASCII);
        }

        // isCompressed is ignored: the original shows Windows' codec dialog; frames here are always uncompressed.
        public VideoStream AddVideoStream(bool isCompressed, double frameRate, Bitmap firstFrame)
        {
            stream = new VideoStream(writer, frameRate, firstFrame.Width, firstFrame.Height);
            file.Position = HeaderBytes + 12;
            stream.AddFrame(firstFrame);
            return stream;
        }

        public void Close()
        {
            if (stream != null)
            {
                long moviEnd = file.Position;
                writer.Write(Encoding.ASCII.GetBytes("idx1"));
                writer.Write(stream.Offsets.Count * 16);
                foreach (int offset in stream.Offsets)
                {
                    writer.Write(Encoding.ASCII.GetBytes("00db"));
                    writer.Write(0x10); // AVIIF_KEYFRAME
                    writer.Write(offset);
                    writer.Write(stream.FrameBytes);
                }
                long fileEnd = file.Position;
                file.Position = 0;
                WriteHeaders((int) fileEnd, (int) (moviEnd - HeaderBytes - 8));
            }
            writer.Close();
        }

        private void WriteHeaders(int fileLength, int moviSize)
        {
            int frames = stream.Offsets.Count;
            int scale = 1000;
            int rate = (int) Math.Round(stream.FrameRate * scale);
            Chunk("RIFF", fileLength - 8); Four("AVI ");
            Chunk("LIST", 4 + 64 + 12 + 64 + 48); Four("hdrl");
            Chunk("avih", 56);
            writer.Write((int) Math.Round(1000000.0 / stream.FrameRate)); // dwMicroSecPerFrame
            writer.Write((int) Math.Ceiling(stream.FrameBytes * stream.FrameRate)); // dwMaxBytesPerSec
            writer.Write(0);            // dwPaddingGranularity
            writer.Write(0x10);         // dwFlags: AVIF_HASINDEX
            writer.Write(frames);       // dwTotalFrames
            writer.Write(0);            // dwInitialFrames
            writer.Write(1);            // dwStreams
            writer.Write(stream.FrameBytes); // dwSuggestedBufferSize
            writer.Write(stream.Width);
            writer.Write(stream.Height);
            writer.Write(new byte[16]); // dwReserved
            Chunk("LIST", 4 + 64 + 48); Four("strl");
            Chunk("strh", 56);
            Four("vids"); Four("DIB ");
            writer.Write(0);            // dwFlags
            writer.Write(0);            // wPriority, wLanguage
            writer.Write(0);            // dwInitialFrames
            writer.Write(scale);        // dwScale
            writer.Write(rate);         // dwRate: rate / scale = frames per second
            writer.Write(0);            // dwStart
            writer.Write(frames);       // dwLength
            writer.Write(stream.FrameBytes); // dwSuggestedBufferSize
            writer.Write(-1);           // dwQuality
            writer.Write(stream.FrameBytes); // dwSampleSize
            writer.Write((short) 0); writer.Write((short) 0);
            writer.Write((short) stream.Width); writer.Write((short) stream.Height); // rcFrame
            Chunk("strf", 40);          // BITMAPINFOHEADER
            writer.Write(40);
            writer.Write(stream.Width);
            writer.Write(stream.Height); // positive: bottom-up rows
            writer.Write((short) 1);     // biPlanes
            writer.Write((short) 24);    // biBitCount
            writer.Write(0);             // biCompression: BI_RGB
            writer.Write(stream.FrameBytes);
            writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
            Chunk("LIST", moviSize); Four("movi");
        }

        private void Chunk(string id, int size)
        {
            Four(id);
            writer.Write(size);
        }

        private void Four(string id)
        {
            writer.Write(Encoding.ASCII.GetBytes(id));
        }
    }

    public class VideoStream
    {
        private readonly BinaryWriter writer;
        internal readonly double FrameRate;
        internal readonly int Width;
        internal readonly int Height;
        internal readonly int FrameBytes;
        internal readonly List<int> Offsets = new List<int>();

        internal VideoStream(BinaryWriter writer, double frameRate, int width, int height)
        {
            this.writer = writer;
            FrameRate = frameRate;
            Width = width;
            Height = height;
            FrameBytes = ((width * 3 + 3) / 4) * 4 * height;
        }

        public void AddFrame(Bitmap bmp)
        {
            int stride = FrameBytes / Height;
            byte[] row = new byte[stride];
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                Offsets.Add((int) writer.BaseStream.Position - AviManager.MoviFourcc);
                writer.Write(Encoding.ASCII.GetBytes("00db"));
                writer.Write(FrameBytes);
                for (int y = Height - 1; y >= 0; y--)
                {
                    Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long) y * data.Stride), row, 0, Width * 3);
                    writer.Write(row);
                }
            }
            finally
            {
                bmp.UnlockBits(data);
            }
        }
    }
}
