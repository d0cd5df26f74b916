/*
 * Sets up a tab with the same tag, caption and CNC_Mark_Tab images as ElementIdNameConfigTab, so
 * the two cannot be told apart by TAG or DisplayName. They differ only in the settings type that
 * RefreshTabImages accepts.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab() : base()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Called after the path and name fields, because the default 2D and 3D image paths are
            // built from them.
            SetDefaultImages();
        }       

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
