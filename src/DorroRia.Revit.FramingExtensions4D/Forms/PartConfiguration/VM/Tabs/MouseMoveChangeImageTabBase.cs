using System;
using System.Linq;
using DorroRia.CommonControls.UI.TreeConfiguration.Classes;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Windows.Input;
using DorroRia.Wpf.Extensions.Base;
using System.Xml.Serialization;

namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Base for tabs whose 2D and 3D preview pictures change while the pointer hovers an option.
    /// Subclasses must set BaseImagePath and BaseImageName, then call SetDefaultImages.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Folder pack URI ending in a separator. BaseImageName and a suffix are appended to it as
        /// plain text, so a missing trailing separator would run the folder and file names
        /// together.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// File stem shared by both pictures. The 2D file is "&lt;name&gt;_2D[_&lt;param&gt;].png"
        /// and the 3D file is "&lt;name&gt;_3D[_&lt;param&gt;].png".
        /// </summary>
        public string BaseImageName = "";

        /// <summary>
        /// Builds a tab with null add and remove actions. Every subclass shown here uses this
        /// constructor.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null) {        }

        public MouseMoveChangeImageTabBase(DorroRia.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<DorroRia.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, DorroRia.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<DorroRia.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)     {      }

        public MouseMoveChangeImageTabBase(DorroRia.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<DorroRia.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, DorroRia.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<DorroRia.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, DorroRia.Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool> canAddTab, DorroRia.Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) { }

        /// <summary>
        /// Shows the unparameterised pictures "&lt;name&gt;_3D.png" and "&lt;name&gt;_2D.png". Call
        /// it again after BaseImagePath or BaseImageName changes, and whenever the host type or
        /// tool changes, because the stored image paths do not update by themselves.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }


        /// <summary>
        /// Sets the 3D (outer) picture. A null, empty or whitespace parameter falls back to the
        /// default 3D file.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                // Example: with name "CNC_Mark_Tab" and parameter "A", the file is
                // "CNC_Mark_Tab_3D_A.png".
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Rewrites the resource folder for the current host type and tool. Floors (FRAME_HOST_TYPE
        /// not WallFrame) switch to ImagesFloorMetal or ImagesFloorWood. Non-floor hosts with the
        /// steel tool switch to ImagesM. Anything else keeps BaseImagePath unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            // Only this prefix is replaced. A path that does not contain it is returned unchanged
            // in every branch.
            string toReplace = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            // Paths under NonSheathingParts need the longer prefix. If the shorter prefix were
            // used, the folder would be swapped at the wrong depth.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                toReplace = "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        // Example: ".../Resources\NonSheathingParts\Images\Tabs\X\" becomes
                        // ".../Resources\NonSheathingParts\ImagesFloorMetal\Tabs\X\".
                        return BaseImagePath.Replace(toReplace, "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(toReplace, "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else
                {
                    // A non-floor host without the steel tool falls through and keeps the original
                    // folder.
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(toReplace, "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                    }
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(toReplace, "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    else
                    {
                        // Example: ".../Resources\Images\Tabs\T\" becomes
                        // ".../Resources\ImagesFloorWood\Tabs\T\".
                        return BaseImagePath.Replace(toReplace, "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(toReplace, "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                    }
                }
            }
            // Default folder, used for non-floor hosts with the wood tool.
            return BaseImagePath;
        }

        /// <summary>
        /// Sets the 2D (inner) picture. A blank parameter gives "&lt;name&gt;_2D.png".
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
        /// Commands are excluded from XML serialization and are created lazily on first binding.
        /// Assigning a value replaces the lazily created command.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                }

                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                }

                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Only a UiGroupCaption changes the pictures. Any other parameter, including null, leaves
        /// them as they are. A caption with blank image fields resets that picture to its default.
        /// Exceptions are discarded, so hovering never raises an error in the UI.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption caption)
                    {
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                        {
                            SetPrimaryImage(caption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(caption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Leaving an option always restores both default pictures, whatever the parameter.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
