namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Host element that a frame is built in.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame = 0,
        FloorFrame = 1,
        RoofFrame = 2,
    }
}
