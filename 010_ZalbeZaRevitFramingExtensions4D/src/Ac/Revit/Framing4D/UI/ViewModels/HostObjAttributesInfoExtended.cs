/*
 * Extends the host-type info with the Revit HostObjAttributes itself, a preview image built on
 * demand and a curtain-wall option for the UI. The Revit type, image and visibility are skipped by
 * XmlSerializer, so after deserializing FrameHostType is null until code assigns it.
 */
using ZalbeZa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using ZalbeZa.ElementUtils.ElementTypeUtils;
using Autodesk.Revit.DB;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using System.Drawing;

namespace Ac.Revit.Framing4D.UI.ViewModels;

public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
{
    private BitmapSource _previewImage;
    [XmlIgnore]
    public BitmapSource PreviewImage
    {
        get
        {
            // Built once on first read and cached; while FrameHostType is null, or if the result
            // is not a BitmapSource, the field stays null and the next read tries again.
            if (_previewImage is null && FrameHostType != null)
            {
                _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType, new System.Drawing.Size(256, 256), new System.Drawing.Size(32, 32)) as BitmapSource;
            }

            return _previewImage;
        }
        set => _previewImage = value;
    }

    public HostObjAttributesInfoExtended()
    {
    }
    [XmlIgnore]
    public HostObjAttributes FrameHostType { get; set; }
    [XmlIgnore]
    public Visibility IsCurtainWallSettingsVisible
    {
        // Only a WallType whose Kind is Curtain shows the setting; any other host type, or none,
        // collapses it.
        get => FrameHostType is WallType wallType && wallType.Kind == WallKind.Curtain ? Visibility.Visible : Visibility.Collapsed;
    }

    public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

    public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
    {
        this.CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
        this.FrameHostType = frameHostType;
    }
}
