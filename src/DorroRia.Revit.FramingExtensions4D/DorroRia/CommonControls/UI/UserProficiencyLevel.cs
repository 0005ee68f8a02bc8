namespace DorroRia.CommonControls.UI
{
    /// <summary>
    /// How much of the settings a user is shown.
    /// </summary>
    public enum UserProficiencyLevel
    {
        Basic = 0,
        Advanced = 1,
    }
}
