using Autodesk.Revit.DB;

namespace ZalbeZa.ElementUtils
{
    public static class ViewUtils
    {
        /// <summary>
        /// Sets the view's name; the host refuses a name that another view holds.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            view.Name = name;
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
