using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace DorroRia.Wpf.Styles.Controls;

public static class WindowExtensions
{
    private const int GWL_STYLE = -16;
    private const int WS_MAXIMIZEBOX = 0x10000;
    private const int WS_MINIMIZEBOX = 0x20000;

    [DllImport("user32.dll")]
    private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

    [DllImport("user32.dll")]
    private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

    /// <summary>
    /// Removes the minimize and maximize buttons from the title bar; the window must have its handle.
    /// </summary>
    public static void HideMinimizeAndMaximizeButtons(this Window window)
    {
        var handle = new WindowInteropHelper(window).Handle;
        SetWindowLong(handle, GWL_STYLE, GetWindowLong(handle, GWL_STYLE) & ~(WS_MAXIMIZEBOX | WS_MINIMIZEBOX));
    }
}
