namespace DorroRia.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// Stored information about a wall or roof type.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public string TypeName { get; set; }

        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostObjAttributes)
        {
            TypeName = hostObjAttributes.Name;
        }
    }
}
