/*
 * Sets up the exterior sheathing nailing tab with a fixed tag and the CNC_Nailing_Tab1 images.
 * Both captions are looked up from localization codes and default texts given by the caller.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Arguments are used in pairs: the first two yield DisplayName and the last two yield
        /// GroupBoxDisplayName, each through FramingLocalizationUtils.GetString.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault) : base()
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
