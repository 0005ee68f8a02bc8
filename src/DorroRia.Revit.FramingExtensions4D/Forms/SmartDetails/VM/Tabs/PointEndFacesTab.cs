/*
 * Builds a tab that passes its add and remove callbacks and its availability checks straight to
 * MouseMoveChangeImageTabBase. It then sets its tag and its first tab image as a WPF pack URI into
 * this assembly's resources, with the file name picked by LocalizedFileNameProvider.
 */
using System;
using System.Runtime.InteropServices;
using DorroRia.CommonControls.UI.TreeConfiguration.Classes;
using DorroRia.Revit.FramingExtensions4D.Classes.Utils;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using DorroRia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace DorroRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            
            // Only the file name is localized, so every language variant of this image must sit in
            // this same Tabs resource folder.
            TabInnerImage = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                            LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }

        /// <summary>
        /// Win32 GDI call that frees a GDI handle such as a bitmap, returning false if the handle
        /// is invalid or still selected into a device context.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
