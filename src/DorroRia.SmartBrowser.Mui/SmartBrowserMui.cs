/*
 * Forwards string lookups and control-text setting to Ac.Mui.Localization, passing the assembly
 * that the strings should be looked up against.
 */
using System.Reflection;
using System.Windows.Forms;

namespace DorroRia.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps this method as its own stack frame, so the assembly lookup is not moved
        /// into the caller; here the strings come from this assembly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") =>
            Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

        /// <summary>
        /// Uses the assembly that called this method, so names are looked up against the caller's
        /// assembly rather than this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments) =>
            Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);

        public static void SetControlsText(Control container) => Ac.Mui.Localization.SetControlsText(container);
    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
