namespace DorroRia.Common
{
    /// <summary>
    /// Created by the preloader only so that the common code loads early.
    /// </summary>
    public class Preload
    {
    }
}
