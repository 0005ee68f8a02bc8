/*
 * Pairs a Revit element with a KeyValue in one object; the constructor stores both arguments as
 * given, without null checks.
 */
using Autodesk.Revit.DB;
using DorroRia.ElementExtentions.StorageClasses;

namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
