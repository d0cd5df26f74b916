/*
 * Sets up the inner sheathing T connection tab with the tag that the L and V corner tabs also use,
 * a caption from the Ac.Mui Localization, and the TConnectionTree_Tab1 images in the T folder.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;
using ZalbeZa.Wpf.Extensions.Base;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Text;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// Stored flag; setting it does not change the tag, caption or images.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
