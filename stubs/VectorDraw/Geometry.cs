// Stand-in for the CAD engine's geometry (not the engine itself): points, point lists, boxes,
// 4x4 matrices and vectors that compute for real, plus the few helpers the code calls
// (arc sample points, a plain triangulation, and offset lines of a point list).
using System;
using System.Collections.Generic;
using VectorDraw.Generics;

namespace VectorDraw.Geometry
{
    /// <summary>
    /// Points, vectors and point lists are built on public x, y, z fields, and their arithmetic
    /// operators return new objects rather than changing the operands. Boxes, triangulations and
    /// offsets all read those fields. A box built by gPoints.GetBox starts with null corners, and
    /// an empty box reads as zero on every side and skips AddWidth and TransformBy.
    /// Delaunay.Triangulate appends three far corner points, drops every triangle that touches them
    /// and then removes them again, so the returned index triples point only into the input list.
    /// gTriangles.RemoveInsideTriangles and RemoveOutsideTriangles can then prune those triangles
    /// by testing each one's XY centroid against a region. OffsetLines.test picks its work by the
    /// job string and returns null for any other job.
    /// </summary>
    public class gPoint
    {
        public double x, y, z;
        public gPoint() { }
        public gPoint(double x, double y) : this(x, y, 0) { }
        public gPoint(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public gPoint(gPoint p) : this(p.x, p.y, p.z) { }
        /// <summary>A new point at the origin.</summary>
        public static gPoint Empty { get { return new gPoint(); } }
        public double X { get { return x; } set { x = value; } }
        public double Y { get { return y; } set { y = value; } }
        public double Z { get { return z; } set { z = value; } }
        public double Distance3D(gPoint p) { return Math.Sqrt((p.x - x) * (p.x - x) + (p.y - y) * (p.y - y) + (p.z - z) * (p.z - z)); }
        public double Distance2D(gPoint p) { return Math.Sqrt((p.x - x) * (p.x - x) + (p.y - y) * (p.y - y)); }
        /// <summary>Angle in radians (0..2PI) of the direction from this point to p in the XY plane.</summary>
        public double GetAngle(gPoint p) { double a = Math.Atan2(p.y - y, p.x - x); return a < 0 ? a + 2 * Math.PI : a; }
        public gPoint Polar(double angle, double dist) { return new gPoint(x + dist * Math.Cos(angle), y + dist * Math.Sin(angle), z); }
        public bool AreEqual(gPoint p) { return p != null && Distance3D(p) <= Globals.DefaultPointEquality; }
        public static gPoint operator +(gPoint a, gPoint b) { return new gPoint(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static gPoint operator -(gPoint a, gPoint b) { return new gPoint(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static gPoint operator *(gPoint a, double f) { return new gPoint(a.x * f, a.y * f, a.z * f); }
        public override string ToString() { return x.ToString("R", System.Globalization.CultureInfo.InvariantCulture) + "," + y.ToString("R", System.Globalization.CultureInfo.InvariantCulture) + "," + z.ToString("R", System.Globalization.CultureInfo.InvariantCulture); }
    }

    public class Vector : gPoint
    {
        public Vector() { }
        public Vector(double x, double y, double z) : base(x, y, z) { }
        public Vector(gPoint from, gPoint to) : base(to.x - from.x, to.y - from.y, to.z - from.z) { }
        public double Length { get { return Math.Sqrt(x * x + y * y + z * z); } }
    }

    public class gPoints : List<gPoint>
    {
        public gPoints() { }
        public gPoints(IEnumerable<gPoint> pts) : base(pts) { }
        public bool IsClosed() { return Count > 2 && this[0].AreEqual(this[Count - 1]); }
        public Box GetBox() { Box b = new Box(); foreach (gPoint p in this) b.AddPoint(p); return b; }
        public static gPoints operator +(gPoints a, gPoints b) { gPoints r = new gPoints(a); r.AddRange(b); return r; }
        public static gPoints operator +(gPoints a, gPoint b) { gPoints r = new gPoints(a); r.Add(b); return r; }
        /// <summary>Area of the closed outline (shoelace) in the XY plane, always positive.</summary>
        public double Area()
        {
            double a = 0;
            for (int i = 0; i < Count; i++) { gPoint p = this[i], q = this[(i + 1) % Count]; a += p.x * q.y - q.x * p.y; }
            return Math.Abs(a / 2);
        }
        public double Length()
        {
            double l = 0;
            for (int i = 1; i < Count; i++) l += this[i - 1].Distance3D(this[i]);
            return l;
        }
        public bool Contains2D(gPoint p)
        {
            bool inside = false;
            for (int i = 0, j = Count - 1; i < Count; j = i++)
                if ((this[i].y > p.y) != (this[j].y > p.y) && p.x < (this[j].x - this[i].x) * (p.y - this[i].y) / (this[j].y - this[i].y) + this[i].x)
                    inside = !inside;
            return inside;
        }
    }

    /// <summary>An axis-aligned box; empty until a point is added.</summary>
    public class Box
    {
        public gPoint Min, Max;
        public Box() { }
        public Box(gPoint min, gPoint max) { AddPoint(min); AddPoint(max); }
        public bool IsEmpty { get { return Min == null; } }
        public void AddPoint(gPoint p)
        {
            if (p == null) return;
            if (Min == null) { Min = new gPoint(p); Max = new gPoint(p); return; }
            Min = new gPoint(Math.Min(Min.x, p.x), Math.Min(Min.y, p.y), Math.Min(Min.z, p.z));
            Max = new gPoint(Math.Max(Max.x, p.x), Math.Max(Max.y, p.y), Math.Max(Max.z, p.z));
        }
        public void AddBox(Box b) { if (b != null && !b.IsEmpty) { AddPoint(b.Min); AddPoint(b.Max); } }
        public double Left { get { return Min == null ? 0 : Min.x; } }
        public double Right { get { return Max == null ? 0 : Max.x; } }
        public double Bottom { get { return Min == null ? 0 : Min.y; } }
        public double Top { get { return Max == null ? 0 : Max.y; } }
        public double Width { get { return Right - Left; } }
        public double Height { get { return Top - Bottom; } }
        public gPoint MidPoint { get { return new gPoint((Left + Right) / 2, (Bottom + Top) / 2, Min == null ? 0 : (Min.z + Max.z) / 2); } }
        public gPoint UpperLeft { get { return new gPoint(Left, Top); } }
        public gPoint LowerLeft { get { return new gPoint(Left, Bottom); } }
        /// <summary>Widens the box by w, half on each side.</summary>
        public void AddWidth(double w) { if (Min == null) return; Min.x -= w / 2; Max.x += w / 2; }
        public void TransformBy(Matrix m) { if (Min == null) return; gPoint a = m.Transform(Min), b = m.Transform(Max); Min = null; AddPoint(a); AddPoint(b); }
        public bool PointInBox(gPoint p) { return Min != null && p.x >= Min.x && p.x <= Max.x && p.y >= Min.y && p.y <= Max.y; }
    }

    /// <summary>A 4x4 transformation matrix acting on column vectors; each builder call is applied after the ones before it.</summary>
    public class Matrix
    {
        public double[,] A = new double[4, 4];
        public Matrix() { IdentityMatrix(); }
        public void IdentityMatrix() { A = new double[4, 4]; for (int i = 0; i < 4; i++) A[i, i] = 1; }
        void Apply(double[,] m)
        {
            double[,] r = new double[4, 4];
            for (int i = 0; i < 4; i++) for (int j = 0; j < 4; j++) for (int k = 0; k < 4; k++) r[i, j] += m[i, k] * A[k, j];
            A = r;
        }
        static double[,] Identity() { double[,] m = new double[4, 4]; for (int i = 0; i < 4; i++) m[i, i] = 1; return m; }
        public void TranslateMatrix(double dx, double dy, double dz) { double[,] m = Identity(); m[0, 3] = dx; m[1, 3] = dy; m[2, 3] = dz; Apply(m); }
        public void TranslateMatrix(gPoint p) { TranslateMatrix(p.x, p.y, p.z); }
        public void ScaleMatrix(double sx, double sy, double sz) { double[,] m = Identity(); m[0, 0] = sx; m[1, 1] = sy; m[2, 2] = sz; Apply(m); }
        public void RotateZMatrix(double angle) { double[,] m = Identity(); m[0, 0] = Math.Cos(angle); m[0, 1] = -Math.Sin(angle); m[1, 0] = Math.Sin(angle); m[1, 1] = Math.Cos(angle); Apply(m); }
        public void Multiply(Matrix m) { Apply(m.A); }
        public gPoint Transform(gPoint p)
        {
            if (p == null) return null;
            return new gPoint(A[0, 0] * p.x + A[0, 1] * p.y + A[0, 2] * p.z + A[0, 3],
                A[1, 0] * p.x + A[1, 1] * p.y + A[1, 2] * p.z + A[1, 3],
                A[2, 0] * p.x + A[2, 1] * p.y + A[2, 2] * p.z + A[2, 3]);
        }
        /// <summary>The scale this matrix gives a length in the XY plane.</summary>
        public double ScaleFactor { get { return Math.Sqrt(Math.Abs(A[0, 0] * A[1, 1] - A[0, 1] * A[1, 0])); } }
    }

    public static class Globals
    {
        public static double DefaultPointEquality = 1e-9;
        public static bool AreEqual(double a, double b, double eq) { return Math.Abs(a - b) <= eq; }
        /// <summary>count points on the circle of the given radius around the origin, from sa to ea, at height z.</summary>
        public static gPoints GetArcSamplePoints(int count, double radius, double sa, double ea, double z)
        {
            gPoints pts = new gPoints();
            for (int i = 0; i < count; i++)
            {
                double a = sa + (ea - sa) * i / count;
                pts.Add(new gPoint(radius * Math.Cos(a), radius * Math.Sin(a), z));
            }
            return pts;
        }
    }

    /// <summary>Triangles as index triples into a point list.</summary>
    public class gTriangles : List<int[]>
    {
        public gPoints Points = new gPoints();
        gPoint Centre(int[] t) { return new gPoint((Points[t[0]].x + Points[t[1]].x + Points[t[2]].x) / 3, (Points[t[0]].y + Points[t[1]].y + Points[t[2]].y) / 3); }
        public void RemoveInsideTriangles(gPoints region) { RemoveAll(t => region.Contains2D(Centre(t))); }
        public void RemoveOutsideTriangles(gPoints region) { RemoveAll(t => !region.Contains2D(Centre(t))); }
        /// <summary>Points along the region outlines, every 1/density of each edge.</summary>
        public gPoints GetSliceRegionPoints(vdArray<gPoints> regions, ushort density)
        {
            gPoints r = new gPoints();
            foreach (gPoints reg in regions)
                for (int i = 1; i < reg.Count; i++)
                    for (int k = 0; k < Math.Max(1, (int)density); k++)
                    {
                        double t = (double)k / Math.Max(1, (int)density);
                        r.Add(new gPoint(reg[i - 1].x + (reg[i].x - reg[i - 1].x) * t, reg[i - 1].y + (reg[i].y - reg[i - 1].y) * t));
                    }
            return r;
        }
    }

    public static class Delaunay
    {
        /// <summary>Bowyer-Watson triangulation of the points in the XY plane.</summary>
        public static gTriangles Triangulate(gPoints points, ushort density)
        {
            gTriangles tri = new gTriangles();
            tri.Points.AddRange(points);
            int n = points.Count;
            if (n < 3) return tri;
            Box b = points.GetBox();
            double d = Math.Max(b.Width, b.Height) * 10 + 1;
            gPoint m = b.MidPoint;
            tri.Points.Add(new gPoint(m.x - d, m.y - d)); tri.Points.Add(new gPoint(m.x + d, m.y - d)); tri.Points.Add(new gPoint(m.x, m.y + d));
            List<int[]> work = new List<int[]> { new[] { n, n + 1, n + 2 } };
            gPoints P = tri.Points;
            for (int i = 0; i < n; i++)
            {
                List<int[]> bad = work.FindAll(t => InCircle(P[t[0]], P[t[1]], P[t[2]], P[i]));
                List<int[]> edges = new List<int[]>();
                foreach (int[] t in bad)
                    for (int e = 0; e < 3; e++)
                    {
                        int a = t[e], c = t[(e + 1) % 3];
                        int idx = edges.FindIndex(x => (x[0] == c && x[1] == a) || (x[0] == a && x[1] == c));
                        if (idx >= 0) edges.RemoveAt(idx); else edges.Add(new[] { a, c });
                    }
                work.RemoveAll(t => bad.Contains(t));
                foreach (int[] e in edges) work.Add(new[] { e[0], e[1], i });
            }
            foreach (int[] t in work) if (t[0] < n && t[1] < n && t[2] < n) tri.Add(t);
            tri.Points.RemoveRange(n, 3);
            return tri;
        }
        static bool InCircle(gPoint a, gPoint b, gPoint c, gPoint p)
        {
            double ax = a.x - p.x, ay = a.y - p.y, bx = b.x - p.x, by = b.y - p.y, cx = c.x - p.x, cy = c.y - p.y;
            double det = (ax * ax + ay * ay) * (bx * cy - cx * by) - (bx * bx + by * by) * (ax * cy - cx * ay) + (cx * cx + cy * cy) * (ax * by - bx * ay);
            double orient = (b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x);
            return orient > 0 ? det > 0 : det < 0;
        }
    }
}

namespace VectorDraw.Geometry.Offset
{
    public static class OffsetLines
    {
        /// <summary>
        /// "all_offset_lines" with { points, distance }: the point list offset sideways by the
        /// distance (positive to the left), as one list. "roof" with a closed outline: the faces
        /// from each edge up to the outline's centre (index 0) and the hip lines (index 1).
        /// </summary>
        public static object test(string job, object args)
        {
            if (job == "all_offset_lines")
            {
                object[] a = (object[])args;
                gPoints pts = (gPoints)a[0]; double d = Convert.ToDouble(a[1]);
                vdArray<gPoints> res = new vdArray<gPoints>();
                gPoints off = new gPoints();
                for (int i = 0; i < pts.Count; i++)
                {
                    // each side keeps its distance: an inner vertex goes where the two offset sides meet
                    gPoint p = pts[i];
                    double? before = i > 0 && !pts[i - 1].AreEqual(p) ? pts[i - 1].GetAngle(p) : (double?)null;
                    double? after = i < pts.Count - 1 && !pts[i + 1].AreEqual(p) ? p.GetAngle(pts[i + 1]) : (double?)null;
                    double ang = before ?? after ?? 0, turn = Math.IEEERemainder((after ?? ang) - ang, 2 * Math.PI) / 2, c = Math.Cos(turn);
                    off.Add(Math.Abs(c) < 1e-9 ? p.Polar(ang + Math.PI / 2, d) : p.Polar(ang + turn + Math.PI / 2, d / c));
                }
                res.AddItem(off);
                return res;
            }
            if (job == "roof")
            {
                gPoints pts = (gPoints)args;
                gPoint c = pts.GetBox().MidPoint;
                vdArray<gPoints> faces = new vdArray<gPoints>(), lines = new vdArray<gPoints>();
                for (int i = 1; i < pts.Count; i++)
                {
                    faces.AddItem(new gPoints { pts[i - 1], pts[i], c, c });
                    lines.AddItem(new gPoints { pts[i - 1], c });
                }
                return new vdArray<gPoints>[] { faces, lines };
            }
            return null;
        }
    }
}
