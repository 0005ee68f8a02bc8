using Autodesk.Revit.DB;

namespace DorroRia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides which opening curves a frame is built around.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
