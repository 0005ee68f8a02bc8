using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DorroRia.Utilities.AppDomainUtils;

namespace Ac.Mui
{
    /// <summary>
    /// Strings of an assembly's ML resources (its Resources/ML.resx), in the session's desired language.
    /// </summary>
    public static class Localization
    {
        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            var baseName = assembly.GetName().Name + ".Resources.ML";
            if (assembly.GetManifestResourceInfo(baseName + ".resources") == null)
                return defaultValue;
            var culture = CultureInfo.GetCultureInfo(ConfigAppDomain.GetDesiredLanguage());
            return new ResourceManager(baseName, assembly).GetString(code, culture) ?? defaultValue;
        }

        /// <summary>
        /// The calling assembly's string, else the code itself. Kept out of line so that
        /// GetCallingAssembly reports the direct caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code) => GetString(Assembly.GetCallingAssembly(), code, code);

        /// <summary>
        /// The string (else the name itself) formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments) =>
            string.Format(GetString(assembly, name, name), arguments);

        /// <summary>
        /// Replaces each text of the container and the controls in it, at any depth, that is a code of
        /// the ML strings of the assembly defining the container's class.
        /// </summary>
        public static void SetControlsText(Control container) => SetControlsText(container, container.GetType().Assembly);

        private static void SetControlsText(Control control, Assembly assembly)
        {
            control.Text = GetString(assembly, control.Text, control.Text);
            foreach (Control child in control.Controls)
                SetControlsText(child, assembly);
        }
    }
}
