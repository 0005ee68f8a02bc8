namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Role of a framing member in the frame.
    /// </summary>
    public enum StudType
    {
        INVALID = -1,
        VerticalStud = 0,
        TopStud,
        BottomStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        TopCrippleStud,
        BottomCripleStud,
        NoggingStud,
    }
}
