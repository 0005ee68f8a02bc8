using DorroRia.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace DorroRia.Revit.FramingExtensions4D.Classes.Mark;

/// <summary>
/// Parameter class for mark parameters that includes additional parameters for Revit 2024 and newer implementations (Framing Layer)
/// </summary>
public class MarkParametersWithFramingLayer : DorroRia.Revit.FramingExtensions4D.Classes.Mark.MarkParameters
{
    /// <summary>
    /// Framing
    /// </summary>
    public string? Framing { get; set; }
        
    /// <summary>
    /// Framing Layer
    /// </summary>
    public string FramingLayer { get; set; } = "";


    /// <summary>
    /// Apply the parameters to the given element
    /// </summary>
    /// <param name="element"></param>
    /// <param name="applyFmWoodGrade"></param>
    public void Apply(Autodesk.Revit.DB.Element element, bool applyFmWoodGrade = false)
    {
        // The two framing values are written before the base parameters are applied; a null
        // Framing is passed through to the utility as it stands.
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        // The wood grade flag is only forwarded here, so the base class decides what it does with
        // it.
        base.Apply(element, applyFmWoodGrade);
    }

}
