// Stand-in for the Evtero engine's value types (vectors, sizes, rectangles, colours, 2D matrices):
// plain structs with the arithmetic that the game's code calls. Nothing here draws.
using System;

namespace Evtero
{
    public struct Vector2D
    {
        public Vector2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public Vector2D(double x, double y) : this((float)x, (float)y)
        {
        }

        public float X { get; set; }

        public float Y { get; set; }

        public static Vector2D Zero
        {
            get { return new Vector2D(0f, 0f); }
        }

        public static Vector2D Add(Vector2D a, Vector2D b)
        {
            return new Vector2D(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2D Subtract(Vector2D a, Vector2D b)
        {
            return new Vector2D(a.X - b.X, a.Y - b.Y);
        }

        public static Vector2D LinearInterpolation(Vector2D from, Vector2D to, float t)
        {
            return new Vector2D(from.X + (to.X - from.X) * t, from.Y + (to.Y - from.Y) * t);
        }

        public static Func<Vector2D, Vector2D, float, Vector2D> LinearInterpolationDelegate = LinearInterpolation;

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }
    }

    public struct Size
    {
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }

        public int Height { get; set; }
    }

    public struct Point
    {
        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }

        public int Y { get; set; }
    }

    public struct Rectangle
    {
        public Rectangle(Size size) : this(0, 0, size.Width, size.Height)
        {
        }

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public Size Size
        {
            get { return new Size(Width, Height); }
        }

        internal bool Contains(float x, float y)
        {
            return x >= X && y >= Y && x < X + Width && y < Y + Height;
        }

        public static RectangleF ToRectangleF(Rectangle r)
        {
            return new RectangleF(r.X, r.Y, r.Width, r.Height);
        }
    }

    public struct RectangleF
    {
        public RectangleF(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public float Left
        {
            get { return X; }
        }

        public float Top
        {
            get { return Y; }
        }

        public static Rectangle ToRectangle(RectangleF r)
        {
            return new Rectangle((int)r.X, (int)r.Y, (int)r.Width, (int)r.Height);
        }
    }

    /// <summary>The bounds of a control, as read back from its BoundingRect.</summary>
    public struct Rect
    {
        public Rect(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public Size Size
        {
            get { return new Size(Width, Height); }
        }

        public static explicit operator Rect(Rectangle r)
        {
            return new Rect(r.X, r.Y, r.Width, r.Height);
        }

        public static implicit operator Rectangle(Rect r)
        {
            return new Rectangle(r.X, r.Y, r.Width, r.Height);
        }
    }

    public struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public byte A { get; set; }

        public static Color White
        {
            get { return new Color(255, 255, 255, 255); }
        }

        public static Color LinearInterpolation(Color from, Color to, float t)
        {
            return new Color(Lerp(from.R, to.R, t), Lerp(from.G, to.G, t), Lerp(from.B, to.B, t), Lerp(from.A, to.A, t));
        }

        private static byte Lerp(byte from, byte to, float t)
        {
            return (byte)Math.Round(from + (to - from) * t);
        }
    }

    public struct ColorF
    {
        public ColorF(float r, float g, float b, float a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public float R { get; set; }

        public float G { get; set; }

        public float B { get; set; }

        public float A { get; set; }
    }

    /// <summary>An affine 2D transform: x' = M11 x + M21 y + M31, y' = M12 x + M22 y + M32.</summary>
    public struct Matrix2D
    {
        public float M11, M12, M21, M22, M31, M32;

        internal static Matrix2D Identity
        {
            get { return new Matrix2D { M11 = 1f, M22 = 1f }; }
        }

        internal static Matrix2D Multiply(Matrix2D a, Matrix2D b)
        {
            // Applies a first, then b.
            return new Matrix2D
            {
                M11 = a.M11 * b.M11 + a.M12 * b.M21,
                M12 = a.M11 * b.M12 + a.M12 * b.M22,
                M21 = a.M21 * b.M11 + a.M22 * b.M21,
                M22 = a.M21 * b.M12 + a.M22 * b.M22,
                M31 = a.M31 * b.M11 + a.M32 * b.M21 + b.M31,
                M32 = a.M31 * b.M12 + a.M32 * b.M22 + b.M32
            };
        }

        internal Vector2D Transform(Vector2D v)
        {
            return new Vector2D(M11 * v.X + M21 * v.Y + M31, M12 * v.X + M22 * v.Y + M32);
        }

        internal Matrix2D Invert()
        {
            float det = M11 * M22 - M12 * M21;
            if (det == 0f)
            {
                return Identity;
            }
            float i11 = M22 / det, i12 = -M12 / det, i21 = -M21 / det, i22 = M11 / det;
            return new Matrix2D
            {
                M11 = i11,
                M12 = i12,
                M21 = i21,
                M22 = i22,
                M31 = -(M31 * i11 + M32 * i21),
                M32 = -(M31 * i12 + M32 * i22)
            };
        }
    }
}
