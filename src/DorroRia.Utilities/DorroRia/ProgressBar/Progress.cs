namespace DorroRia.ProgressBar
{
    /// <summary>
    /// The progress bar's state, shared by every add-in of the session.
    /// </summary>
    public static class Progress
    {
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton() => CancelButtonVisible = false;
    }
}
