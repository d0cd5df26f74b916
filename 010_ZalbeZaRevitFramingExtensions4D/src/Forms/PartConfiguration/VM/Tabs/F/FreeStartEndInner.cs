/*
 * Sets up the inner sheathing tab for start and end connections, with the end connection tag, a
 * localized caption and the EndConnectionTree_Tab1 images from the Start-End-Connection-Inner
 * folder.
 */
using Ac.Mui;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner() : base()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            // Builds the EndConnectionTree_Tab1_2D.png and _3D.png paths from the fields above.
            SetDefaultImages();
        }

public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
