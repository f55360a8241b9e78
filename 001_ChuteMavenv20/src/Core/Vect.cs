using System;

namespace Chute_Maven
{
    public class Vect
    {
        public double x, y, z;

        public Vect()
        {
        }

        public Vect(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public double mag()
        {
            return Math.Sqrt(x * x + y * y + z * z);
        }

        public static Vect norm(Vect v)
        {
            double m = v.mag();
            if (m == 0.0) return new Vect(0, 0, 0);
            return new Vect(v.x / m, v.y / m, v.z / m);
        }

        public static Vect cross(Vect a, Vect b)
        {
            return new Vect(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        public static double dot(Vect a, Vect b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z;
        }

        public static Vect operator +(Vect a, Vect b)
        {
            return new Vect(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vect operator -(Vect a, Vect b)
        {
            return new Vect(a.x - b.x, a.y - b.y, a.z - b.z);
        }
    }
}
