/*
 * Lets hashed collections compare Line values, using LineUtils for equality and the text of both
 * endpoints for hashing.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DorroRia.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }

            // If reading either endpoint throws, the exception is swallowed and the line's own
            // hash is used.
            return obj.GetHashCode();
        }
    }
}
