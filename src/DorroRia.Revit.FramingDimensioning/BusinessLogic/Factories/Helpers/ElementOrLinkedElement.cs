using Autodesk.Revit.DB;

namespace DorroRia.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;

/// <summary>
/// An element of the host model or of a linked model, found in a view.
/// </summary>
public class ElementOrLinkedElement(Element element)
{
    public Element Element { get; set; } = element;
}
