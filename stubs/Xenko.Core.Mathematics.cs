// Stand-in for Xenko.Core.Mathematics, which no registry serves for net48: the value types that
// the parts and the other stand-ins use, with only their fields and constructors.
namespace Xenko.Core.Mathematics
{
    public struct Color4
    {
        public float R, G, B, A;

        public Color4(float r, float g, float b, float a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }
    }

    public struct Vector2
    {
        public float X, Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    public struct RectangleF
    {
        public float X, Y, Width, Height;

        public RectangleF(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    /// <summary>A 4x4 transformation matrix, row by row.</summary>
    public struct Matrix
    {
        public float M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44;

        public static readonly Matrix Identity = new Matrix { M11 = 1, M22 = 1, M33 = 1, M44 = 1 };
    }
}
