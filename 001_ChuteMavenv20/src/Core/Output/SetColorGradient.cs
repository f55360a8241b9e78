using System;

namespace Chute_Maven
{
    public static class SetColorGradient
    {
        // scheme 0: "jet" ramp, t = 0 red (maximum, top of the scale bar) to t = 1 blue (minimum).
        // t is clamped to [0,1] (NaN counts as 0): DrawScale feeds the components to Color.FromArgb.
        public static void setcolor(int scheme, double t, out double red, out double green, out double blue)
        {
            if (!(t >= 0.0)) t = 0.0;
            if (t > 1.0) t = 1.0;
            double v = 4.0 * (1.0 - t);
            red = Clamp(Math.Min(v - 1.5, 4.5 - v));
            green = Clamp(Math.Min(v - 0.5, 3.5 - v));
            blue = Clamp(Math.Min(v + 0.5, 2.5 - v));
        }

        private static double Clamp(double c)
        {
            return c < 0.0 ? 0.0 : (c > 1.0 ? 1.0 : c);
        }
    }
}
