/*
 * Gives a tree configuration tab preview images that change while the pointer is over a caption.
 * Subclasses set BaseImagePath and BaseImageName in their constructor, then call SetDefaultImages,
 * which writes the 2D path to TabInnerImage and the 3D path to TabOutterImage. MouseEnterCommand
 * appends the suffixes named by a UiGroupCaption to both paths, and MouseLeaveCommand restores the
 * defaults. Every path is rebuilt through GetBaseImagePath, so the GLOBAL_STATE at the time of
 * each call picks the image root folder.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Wpf.Extensions.Base;
using ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Set both fields before SetDefaultImages or a mouse command runs. Left empty, the paths
        /// shrink to bare names such as _2D.png.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Passes null add and remove actions. Each subclass in these files reaches this
        /// constructor, either explicitly or implicitly.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }
        private string GetBaseImagePath()
        {
            // Prefix swapped by Replace; a BaseImagePath that lacks it comes back unchanged.
            var currentImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";

            // NonSheathingParts paths have their own Images folder, so that prefix is swapped for
            // the NonSheathingParts variants instead.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                currentImagePath = "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                if (GLOBAL_STATE.FRAME_HOST_TYPE != WallSystemBuilderType.Wood)
                {
                    return GLOBAL_STATE.IsSteelTool()
                    ? BaseImagePath.Replace(currentImagePath, "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal")
                    : BaseImagePath.Replace(currentImagePath, "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(currentImagePath, "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                // Non-Wood hosts take the floor folders: metal with the steel tool and wood
                // without it. For example, with the steel tool, ...Resources\Images\Tabs\CNC\
                // becomes ...Resources\ImagesFloorMetal\Tabs\CNC\.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != WallSystemBuilderType.Wood)
                {
                    return GLOBAL_STATE.IsSteelTool()
                    ? BaseImagePath.Replace(currentImagePath, "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal")
                    : BaseImagePath.Replace(currentImagePath, "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
                else
                {
                    // A Wood host with the steel tool takes the M folder.
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(currentImagePath, "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }
            

            // Reached only for a Wood host without the steel tool, in either branch.
            return BaseImagePath;
        }

        /// <summary>
        /// Same rule as SetSecondaryImage, but writes TabInnerImage with the _2D name.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Created on first read and then reused; XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand is null)
                    _mouseEnterCommand = new RelayCommandWithRS((param) => MouseEnter(param));
                return _mouseEnterCommand;
            }
            set => _mouseEnterCommand = value;
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand is null)
                    _mouseLeaveCommand = new RelayCommandWithRS((param) => MouseLeave(param));
                return _mouseLeaveCommand;
            }
            set => _mouseLeaveCommand = value;
        }

        /// <summary>
        /// Acts only on a UiGroupCaption parameter; null or any other type leaves both images as
        /// they are. Any exception raised while setting them is caught and discarded.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption ui)
                    {
                        // A blank DisplayImage resets the 2D image rather than keeping it, so
                        // moving between captions never leaves an old suffix. The 3D image follows
                        // DisplayImageSecondary in the same way.
                        if (!string.IsNullOrWhiteSpace(ui.DisplayImage))
                        {
                            SetPrimaryImage(ui.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(ui.DisplayImageSecondary))
                        {
                            SetSecondaryImage(ui.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }

                    
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ignores its parameter and restores both default images.
        /// </summary>
        private void MouseLeave(object param )
        {
            SetDefaultImages();
        }
    }
}
