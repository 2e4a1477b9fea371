// Stand-in for the uniSWF plug-in (pumpkin.*): display objects, 2-D matrices and the binary reader,
// written from the project's calls.
using System;
using System.IO;

namespace pumpkin.display
{
    public class DisplayObject
    {
        public float alpha = 1f;
        public bool visible = true;
        public float colorTransformValue;
        public float rotation;
        public object transformInfo;

        public void setTransformInfo(object info) { transformInfo = info; }
    }
}

namespace pumpkin.geom
{
    /// <summary>A 2-D affine matrix: (a b; c d) with the translation tx, ty.</summary>
    public class Matrix
    {
        public float a = 1, b, c, d = 1, tx, ty;

        /// <summary>The rotation in degrees.</summary>
        public float getRotation() { return (float)(Math.Atan2(b, a) * 180.0 / Math.PI); }
        public float getScaleXNoNeg() { return (float)Math.Sqrt(a * a + b * b); }
        public float getScaleYNoNeg() { return (float)Math.Sqrt(c * c + d * d); }

        /// <summary>Concatenates a rotation by angle radians.</summary>
        public void rotate(float angle)
        {
            float cos = (float)Math.Cos(angle), sin = (float)Math.Sin(angle);
            float na = a * cos - b * sin, nb = a * sin + b * cos, nc = c * cos - d * sin, nd = c * sin + d * cos;
            float ntx = tx * cos - ty * sin, nty = tx * sin + ty * cos;
            a = na; b = nb; c = nc; d = nd; tx = ntx; ty = nty;
        }

        /// <summary>Concatenates a scale.</summary>
        public void scale2(float sx, float sy) { a *= sx; b *= sy; c *= sx; d *= sy; tx *= sx; ty *= sy; }
    }
}

namespace pumpkin.geom.structs
{
    public struct SMatrix
    {
        public float a, b, c, d, tx, ty;

        public void copyToMatrix(pumpkin.geom.Matrix m) { m.a = a; m.b = b; m.c = c; m.d = d; m.tx = tx; m.ty = ty; }
        public bool equals(ref SMatrix o) { return a == o.a && b == o.b && c == o.c && d == o.d && tx == o.tx && ty == o.ty; }
    }
}

namespace pumpkin.swf.swfFormat
{
    /// <summary>A little-endian reader over an swf block that tells its position.</summary>
    public class SwfBinaryReader : BinaryReader
    {
        public SwfBinaryReader(Stream input) : base(input) { }
        public long getPosition() { return BaseStream.Position; }
    }
}
