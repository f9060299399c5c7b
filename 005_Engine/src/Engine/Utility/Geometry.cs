/*
 * Provides overlap tests for rectangles and triangles in 3D space, plus a 2D distance helper.
 * Rectangles are turned into four corners from their center, axes and extents. Corner containment
 * goes through PointInRect, which splits a rectangle into two triangles and hands each one to the
 * barycentric PointInTriangle. The rectangle pair test adds an edge crossing pass through
 * SegmentsCross, for overlaps where no corner lies inside the other shape.
 */
using UnityEngine;
using Dest.Math;

namespace Engine.Utility
{
    public class Geometry
    {
        /// <summary>
        /// Returns true only when one of the rectangle's four corners falls inside the triangle;
        /// the triangle's vertices are not tested against the rectangle.
        /// </summary>
        public static bool IntercectRectangleTriangle(ref Triangle3 triangle, ref Rectangle3 rect)
        {
            // Corners run around the rectangle in order, so p1 and p3 are diagonal; with the
            // center at the origin, unit x and y axes and extents (2,1) they are (2,1), (2,-1),
            // (-2,-1) and (-2,1).
            Vector3 p1 = rect.Center + rect.Axis0 * rect.Extents.x + rect.Axis1 * rect.Extents.y;
            Vector3 p2 = rect.Center + rect.Axis0 * rect.Extents.x - rect.Axis1 * rect.Extents.y;
            Vector3 p3 = rect.Center - rect.Axis0 * rect.Extents.x - rect.Axis1 * rect.Extents.y;
            Vector3 p4 = rect.Center - rect.Axis0 * rect.Extents.x + rect.Axis1 * rect.Extents.y;
            if(PointInTriangle(ref triangle.V0, ref triangle.V1, ref triangle.V2, ref p1))
            {
                return true;
            }
            else if (PointInTriangle(ref triangle.V0, ref triangle.V1, ref triangle.V2, ref p2))
            {
                return true;
            }
            else if (PointInTriangle(ref triangle.V0, ref triangle.V1, ref triangle.V2, ref p3))
            {
                return true;
            }
            else if (PointInTriangle(ref triangle.V0, ref triangle.V1, ref triangle.V2, ref p4))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests the corners of each rectangle against the other, then every edge pair, and returns
        /// at the first hit.
        /// </summary>
        public static bool IntercectRectangleRectangle(ref Rectangle3 rect1, ref Rectangle3 rect2)
        {
            Vector3 p11 = rect1.Center + rect1.Axis0 * rect1.Extents.x + rect1.Axis1 * rect1.Extents.y;
            Vector3 p12 = rect1.Center + rect1.Axis0 * rect1.Extents.x - rect1.Axis1 * rect1.Extents.y;
            Vector3 p13 = rect1.Center - rect1.Axis0 * rect1.Extents.x - rect1.Axis1 * rect1.Extents.y;
            Vector3 p14 = rect1.Center - rect1.Axis0 * rect1.Extents.x + rect1.Axis1 * rect1.Extents.y;

            Vector3 p21 = rect2.Center + rect2.Axis0 * rect2.Extents.x + rect2.Axis1 * rect2.Extents.y;
            Vector3 p22 = rect2.Center + rect2.Axis0 * rect2.Extents.x - rect2.Axis1 * rect2.Extents.y;
            Vector3 p23 = rect2.Center - rect2.Axis0 * rect2.Extents.x - rect2.Axis1 * rect2.Extents.y;
            Vector3 p24 = rect2.Center - rect2.Axis0 * rect2.Extents.x + rect2.Axis1 * rect2.Extents.y;

            if(PointInRect(ref p11, ref p12, ref p13, ref p14, ref p21))
            {
                return true;
            }
            else if (PointInRect(ref p11, ref p12, ref p13, ref p14, ref p22))
            {
                return true;
            }
            else if (PointInRect(ref p11, ref p12, ref p13, ref p14, ref p23))
            {
                return true;
            }
            else if (PointInRect(ref p11, ref p12, ref p13, ref p14, ref p24))
            {
                return true;
            }
            else if (PointInRect(ref p21, ref p22, ref p23, ref p24, ref p11))
            {
                return true;
            }
            else if (PointInRect(ref p21, ref p22, ref p23, ref p24, ref p12))
            {
                return true;
            }
            else if (PointInRect(ref p21, ref p22, ref p23, ref p24, ref p13))
            {
                return true;
            }
            else if (PointInRect(ref p21, ref p22, ref p23, ref p24, ref p14))
            {
                return true;
            }

            // Edges are tested too, for overlaps where no corner lies inside the other rectangle.
            Vector3 n = Vector3.Cross(rect1.Axis0, rect1.Axis1);
            // Consecutive entries are adjacent corners, so index i and (i + 1) % 4 form an edge,
            // with 3 wrapping back to 0.
            Vector3[] r1 = { p11, p12, p13, p14 };
            Vector3[] r2 = { p21, p22, p23, p24 };
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (SegmentsCross(r1[i], r1[(i + 1) % 4], r2[j], r2[(j + 1) % 4], n))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each d is the signed area of a point relative to a segment, measured along n; the
        /// segments cross when each segment's two ends lie on strictly opposite sides of the other
        /// segment.
        /// </summary>
        private static bool SegmentsCross(Vector3 a, Vector3 b, Vector3 c, Vector3 d, Vector3 n)
        {
            float d1 = Vector3.Dot(Vector3.Cross(b - a, c - a), n);
            float d2 = Vector3.Dot(Vector3.Cross(b - a, d - a), n);
            float d3 = Vector3.Dot(Vector3.Cross(d - c, a - c), n);
            float d4 = Vector3.Dot(Vector3.Cross(d - c, b - c), n);
            // Strict comparisons mean touching or collinear segments do not count as crossing.
            return d1 * d2 < 0f && d3 * d4 < 0f;
        }

        /// <summary>
        /// Corners must be in order around the rectangle, since it is split along the p1 to p3
        /// diagonal into triangles p1 p2 p3 and p1 p3 p4.
        /// </summary>
        public static bool PointInRect(ref Vector3 p1, ref Vector3 p2, ref Vector3 p3, ref Vector3 p4, ref Vector3 pt)
        {
            if(PointInTriangle(ref p1, ref p2, ref p3, ref pt))
            {
                return true;
            }
            else if(PointInTriangle(ref p1, ref p3, ref p4, ref pt))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Solves for weight u along p1 to p3 and weight v along p1 to p2, so a point off the
        /// triangle's plane is judged by its projection onto that plane. For p1 (0,0,0), p2
        /// (0,2,0), p3 (2,0,0) and pt (1,0.5,0), this gives u 0.5 and v 0.25, so the point is
        /// inside. Points on an edge count as inside.
        /// </summary>
        public static bool PointInTriangle(ref Vector3 p1, ref Vector3 p2, ref Vector3 p3, ref Vector3 pt)
        {
            //compute vectors & dot products
            Vector3 v0 = p3 - p1;
            Vector3 v1 = p2 - p1;
            Vector3 v2 = pt - p1;

            float dot11 = Vector3.Dot(v0, v0);
            float dot12 = Vector3.Dot(v0, v1);
            float dot13 = Vector3.Dot(v0, v2);
            float dot22 = Vector3.Dot(v1, v1);
            float dot23 = Vector3.Dot(v1, v2);

            // barycentric coordinates
            float deno = 1f / (dot11 * dot22 - dot12 * dot12);
            float u = (dot22 * dot13 - dot12 * dot23) * deno;
            if (u < 0f || u > 1f)
                return false;

            float v = (dot11 * dot23 - dot12 * dot13) * deno;
            if (v < 0f || v > 1f)
                return false;

            // if in triangle
            return u + v <= 1f;
        }

        public static float GetDistance(ref Vector2 pos1, ref Vector2 pos2, bool bQuick = true)
        {
            float deltaX = pos2.x - pos1.x;
            float deltaY = pos2.y - pos1.y;
            // With bQuick the squared distance is returned, so (0,0) to (3,4) gives 25 rather than
            // 5; this suits comparisons against a squared threshold.
            if (bQuick)
                return deltaX * deltaX + deltaY * deltaY;
            else
                return Mathf.Sqrt(deltaX * deltaX + deltaY * deltaY);
        }
    }
}
