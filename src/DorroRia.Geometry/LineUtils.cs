using Autodesk.Revit.DB;

namespace DorroRia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when the start points match and the end points match; a reversed line is not equal,
        /// as LineComparer hashes the end points in order.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            XYZ a0 = CurveUtils.GetEndPoint(line1, 0);
            XYZ a1 = CurveUtils.GetEndPoint(line1, 1);
            XYZ b0 = CurveUtils.GetEndPoint(line2, 0);
            XYZ b1 = CurveUtils.GetEndPoint(line2, 1);

            return a0.IsAlmostEqualTo(b0) && a1.IsAlmostEqualTo(b1);
        }
    }
}
