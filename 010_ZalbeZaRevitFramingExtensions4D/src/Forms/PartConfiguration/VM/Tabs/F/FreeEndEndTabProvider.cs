/*
 * Sets up the free end connection sheathing tab with a localized caption and the
 * EndConnectionTree_Tab4 images in the Free-End-Outer folder. Its tag,
 * PartEndConnectionSettingsTab, is also used by FreeStartEndInner and FreeStartEndOuter.
 */
using Ac.Mui;
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider() : base()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Must follow the image fields, since the default 2D and 3D paths are built from them.
            SetDefaultImages();
        }

public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
