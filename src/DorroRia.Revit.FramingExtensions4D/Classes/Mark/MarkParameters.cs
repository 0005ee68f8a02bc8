using Autodesk.Revit.DB;
using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

namespace DorroRia.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Mark values written onto a framing member.
    /// </summary>
    public class MarkParameters
    {
        /// <summary>
        /// Mark
        /// </summary>
        public string Mark { get; set; } = "";

        /// <summary>
        /// FM Wood Grade
        /// </summary>
        public string WoodGrade { get; set; } = "";

        /// <summary>
        /// Writes the mark, and the wood grade only when applyFmWoodGrade is set.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
            {
                FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", WoodGrade);
            }
        }
    }
}
