using Autodesk.Revit.DB;

namespace DorroRia.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// The curve's start (0) or end (1) point.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index) => curve.GetEndPoint(index);
    }
}
