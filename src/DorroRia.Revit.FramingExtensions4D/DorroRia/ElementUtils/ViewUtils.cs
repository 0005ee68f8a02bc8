using Autodesk.Revit.DB;

namespace DorroRia.ElementUtils
{
    public static class ViewUtils
    {
        /// <summary>
        /// Renames the view; the host throws when another view has that name.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            view.Name = name;
        }

        public static string GetViewName(this View view) => view.Name;
    }
}
