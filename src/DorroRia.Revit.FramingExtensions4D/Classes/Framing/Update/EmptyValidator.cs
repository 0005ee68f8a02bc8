using Autodesk.Revit.DB;

namespace DorroRia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Pusty walidator krzywych otworów.
    /// </summary>
    public class EmptyValidator : IOpeningCurveValidator
    {
        /// <summary>
        /// Pusty predykat „czy krzywa nadaje się do ramy”.
        /// </summary>
        /// <param name="c">Krzywa analizowanego elementu.</param>
        /// <returns>Zawsze <see langword="true"/>.</returns>
        public bool IsCurveValidForFrame(Curve c) => true;
    }

}
