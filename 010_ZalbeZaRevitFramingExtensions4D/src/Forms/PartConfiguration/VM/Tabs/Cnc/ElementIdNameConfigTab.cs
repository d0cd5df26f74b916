/*
 * Sets up the element identification tab with a fixed tag, a localized caption and the
 * CNC_Mark_Tab images in the CNC folder. SetDefaultImages shows them as CNC_Mark_Tab_2D.png and
 * CNC_Mark_Tab_3D.png, after the base class picks the root folder.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab() : base()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Needs BaseImagePath and BaseImageName set first.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
