using Autodesk.Revit.DB;

namespace DorroRia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Sets the element's parameter of that name when it has one that is not read-only;
        /// otherwise leaves the element as it is.
        /// </summary>
        public static void SetParameterValue(Element element, string name, string value)
        {
            Parameter parameter = element?.LookupParameter(name);
            if (parameter != null && !parameter.IsReadOnly)
            {
                parameter.Set(value);
            }
        }
    }
}
