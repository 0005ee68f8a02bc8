/*
 * Builds a tab whose delegates go unchanged to MouseMoveChangeImageTabBase, then gives it a tag
 * and a first image resolved through a pack URI and a localized file name.
 */
using System;
using System.Runtime.InteropServices;
using DorroRia.CommonControls.UI.TreeConfiguration.Classes;
using DorroRia.Revit.FramingExtensions4D.Classes.Utils;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using DorroRia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace DorroRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointSideFacesTab : MouseMoveChangeImageTabBase
{
    public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        TAG = "PointSideFacesTab";
        
        // The base folder is fixed and only the file name is localized, so each localized variant
        // must be embedded under this Tabs folder or the URI will not resolve.
        TabInnerImage = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                        LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
    }
    
    /// <summary>
    /// Declares the Win32 GDI function that releases a GDI object handle and returns false on
    /// failure.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);
}
