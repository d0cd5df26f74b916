/*
 * Sets up the membrane nailing tab with a fixed tag, a localized caption and the
 * MembraneNailing_Tab images in the CNC folder. No group box caption is set here.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab() : base()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            // Once the fields above are set, this writes the MembraneNailing_Tab_2D.png and
            // MembraneNailing_Tab_3D.png paths under the root folder that the base class chooses.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
