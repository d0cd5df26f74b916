/*
 * Sets up the sheathing dimensions tab with a caption from the Ac.Mui Localization and images from
 * the SheatingDimensions folder. Its tag equals its base image name, SheathingDimensionsTree_Tab1.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.Base;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;
using Autodesk.Revit.DB;
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider() : base()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // Writes the SheathingDimensionsTree_Tab1_2D.png and _3D.png paths, built from the
            // fields above.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
