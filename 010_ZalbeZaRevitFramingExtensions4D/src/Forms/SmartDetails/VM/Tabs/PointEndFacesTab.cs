/*
 * Defines the tree-view tab for point end faces. It passes the add and remove callbacks, and their
 * checks for whether a tab can be added or removed, straight to MouseMoveChangeImageTabBase. It
 * then sets its own tag and a localized starting image.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System;
using System.Runtime.InteropServices;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;


namespace ZalbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the Win32 GDI DeleteObject function, which frees a GDI object handle such as an
        /// HBITMAP and returns false on failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // Gives this tab type a tag that differs from the side-faces tab's
            // "PointSideFacesTab".
            TAG = "PointEndFacesTab";

            // Builds a WPF pack URI to a resource in this assembly. The folder path is fixed, and
            // only the file name comes from LocalizedFileNameProvider.
            TabInnerImage = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
                "component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
