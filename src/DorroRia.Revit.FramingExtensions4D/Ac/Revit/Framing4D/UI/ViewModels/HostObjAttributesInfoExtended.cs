/*
 * Wraps a Revit host type (HostObjAttributes) for display, adding a lazily loaded preview image, a
 * curtain wall centerline flag and a visibility value for curtain wall settings. The Revit-backed
 * members are XmlIgnore. An instance created by XML deserialization or the parameterless
 * constructor has no FrameHostType, so it gets no preview and its curtain wall settings stay
 * collapsed.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using DorroRia.ElementUtils.ElementTypeUtils;
using DorroRia.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;

namespace Ac.Revit.Framing4D.UI.ViewModels;

public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
{
    private BitmapSource? _previewImage;

    [XmlIgnore]
    public BitmapSource? PreviewImage
    {
        get
        {
            // The preview is fetched on the first read after FrameHostType is set, then cached. If
            // the call returns something that is not a BitmapSource, the field stays null and the
            // next read tries again.
            if (_previewImage == null && FrameHostType != null)
                _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType, new global::System.Drawing.Size(256, 256), new global::System.Drawing.Size(32, 32)) as BitmapSource;

            return _previewImage;
        }
        set => _previewImage = value;
    }

    public HostObjAttributesInfoExtended()
    {
    }

    /// <param name="frameHostType"></param>
    /// <param name="curtainWallCenterlineIsInCoreLayer"></param>
    public HostObjAttributesInfoExtended(Autodesk.Revit.DB.HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
    {
        CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
        FrameHostType = frameHostType;
    }
    
    [XmlIgnore]
    public Autodesk.Revit.DB.HostObjAttributes? FrameHostType { get; set; }

    /// <summary>
    /// Returns a value indicating whether the current item is a Curtain Wall.
    /// This property retrieves the visibility setting for the Curtain Wall settings.
    /// </summary>
    [XmlIgnore]
    public Visibility IsCurtainWallSettingsVisible
    {
        get
        {
            // A null FrameHostType, a host type that is not a wall, or a non-curtain wall type all
            // yield Collapsed.
            if (FrameHostType is WallType wt && wt.Kind == WallKind.Curtain)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }
    }
    
    public bool CurtainWallCenterlineIsInCoreLayer { get; set; }
}
