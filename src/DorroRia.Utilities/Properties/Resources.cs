using System.Resources;

namespace DorroRia.Utilities.Properties
{
    /// <summary>
    /// Typed access to Resources.resx: the default company and product folder names.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager("DorroRia.Utilities.Properties.Resources", typeof(Resources).Assembly);

        internal static string ApplicationData_ProductG78 => ResourceManager.GetString(nameof(ApplicationData_ProductG78));

        internal static string ApplicationData_SubProductG78 => ResourceManager.GetString(nameof(ApplicationData_SubProductG78));
    }
}
