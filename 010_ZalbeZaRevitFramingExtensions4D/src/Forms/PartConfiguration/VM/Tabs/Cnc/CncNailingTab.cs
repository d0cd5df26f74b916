/*
 * Sets up the CNC nailing tab with a fixed tag, one localized caption for both the tab and its
 * group box, and the CNC folder and base name from which the hover images are built.
 */
using Ac.Mui;
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab() : base()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Runs last because the image paths are built from the two fields above.
            SetDefaultImages();
        }
    }
}
