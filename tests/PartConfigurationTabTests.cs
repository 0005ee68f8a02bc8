/*
 * Checks configuration tab view models. It covers which picture folder they pick from the
 * session's host type and material, and how hovering a group caption swaps the pictures. It also
 * covers what the tab builder sets and how the smart-details tabs take their language and
 * callbacks. The host type, material and desired language are static session state. Each test sets
 * what it needs, and the class restores the values it read at construction.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB.Structure;
using DorroRia.CommonControls.UI.TreeConfiguration.Classes;
using DorroRia.Revit.FramingExtensions4D;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using DorroRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using DorroRia.Utilities.AppDomainUtils;
using DorroRia.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace DorroRia.Tests
{
    [Collection("GlobalState")]
    public class PartConfigurationTabTests : IDisposable
    {
        /// <summary>
        /// Pack URI prefix under which the part-configuration pictures are expected.
        /// </summary>
        private const string Resources = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it. These fields
        /// therefore hold the values from before each test, and Dispose writes them back.
        /// </summary>
        private readonly FrameHostType _host = GLOBAL_STATE.FRAME_HOST_TYPE;
        private readonly StructuralMaterialType _material = GLOBAL_STATE.TOOL_MATERIAL;
        private readonly string _language = ConfigAppDomain.GetValue(ConfigAppDomain.DesiredLanguageDomainKey, null);
        /// <summary>
        /// Record every tab that the add and remove callbacks receive.
        /// </summary>
        private readonly List<TreeViewTabProviderWithAddRemove> _added = new(), _removed = new();

        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = _host;
            GLOBAL_STATE.TOOL_MATERIAL = _material;
            ConfigAppDomain.SetValue(ConfigAppDomain.DesiredLanguageDomainKey, _language);
        }

        private void Add(TreeViewTabProviderWithAddRemove tab) => _added.Add(tab);
        private void Remove(TreeViewTabProviderWithAddRemove tab) => _removed.Add(tab);
        /// <summary>
        /// Targets for the WeakFunc callbacks behind CanExecute.
        /// </summary>
        private bool No() => false;
        private bool Yes() => true;

        private static void SetTool(FrameHostType host, StructuralMaterialType material)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.TOOL_MATERIAL = material;
        }

        [Fact]
        public void WallWoodTabShowsItsDefaultPictures()
        {
            SetTool(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            var tab = new ConnectionTabProvider();

            // A wall with wood uses the plain Images folder.
            Assert.Equal(Resources + @"Images\Tabs\T\TConnectionTree_Tab1_2D.png", tab.TabInnerImage);
            Assert.Equal(Resources + @"Images\Tabs\T\TConnectionTree_Tab1_3D.png", tab.TabOutterImage);
        }

        /// <summary>
        /// The folder follows host and material: a wood floor gives ImagesFloorWood, a steel floor
        /// gives ImagesFloorMetal, and a steel wall gives ImagesM. The file names stay the same.
        /// </summary>
        [Theory]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Wood, "ImagesFloorWood")]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Steel, "ImagesFloorMetal")]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Steel, "ImagesM")]
        public void FloorOrSteelSwapsThePictureFolder(FrameHostType host, StructuralMaterialType material, string folder)
        {
            SetTool(host, material);
            var tab = new CncNailingTab();

            Assert.Equal(Resources + folder + @"\Tabs\CNC\CNC_Nailing_Tab1_2D.png", tab.TabInnerImage);
            Assert.Equal(Resources + folder + @"\Tabs\CNC\CNC_Nailing_Tab1_3D.png", tab.TabOutterImage);
        }

        [Theory]
        [InlineData(FrameHostType.RoofFrame, StructuralMaterialType.Wood, "ImagesFloorWood")]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Steel, "ImagesFloorMetal")]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Steel, "ImagesM")]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Wood, "Images")]
        public void NonSheathingPartsSwapTheFolderInsideTheirOwn(FrameHostType host, StructuralMaterialType material, string folder)
        {
            SetTool(host, material);
            // The folder is swapped inside BaseImagePath, so SetDefaultImages has to run after it
            // is set. A wood roof is expected to take the floor-wood folder.
            var tab = new SheatingDimensionsTabProvider { BaseImagePath = Resources + @"NonSheathingParts\Images\Tabs\X\" };
            tab.SetDefaultImages();

            Assert.Equal(Resources + @"NonSheathingParts\" + folder + @"\Tabs\X\SheathingDimensionsTree_Tab1_2D.png", tab.TabInnerImage);
        }

        [Fact]
        public void HoveringACaptionShowsItsPicturesAndLeavingResetsThem()
        {
            SetTool(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            var tab = new MembraneNailingConfigTab();
            string name = Resources + @"Images\Tabs\CNC\MembraneNailing_Tab";

            // A caption adds its images to the base name. DisplayImage "A" gives "_2D_A.png" and
            // DisplayImageSecondary "B" gives "_3D_B.png".
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });
            Assert.Equal((name + "_2D_A.png", name + "_3D_B.png"), (tab.TabInnerImage, tab.TabOutterImage));

            // Leaving restores the plain "_2D.png" and "_3D.png" pictures.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal((name + "_2D.png", name + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
        }

        [Fact]
        public void HoverIgnoresOtherParametersAndABlankImageFallsBack()
        {
            SetTool(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            var tab = new NailersMarkingConfigTabProvider();
            string name = Resources + @"Images\Tabs\CNC\NailersMarking_Tab";
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });

            // A string or null parameter is not a caption, so the pictures from the last caption
            // stay in place.
            tab.MouseEnterCommand.Execute("A");
            tab.MouseEnterCommand.Execute(null);
            Assert.Equal((name + "_2D_A.png", name + "_3D_B.png"), (tab.TabInnerImage, tab.TabOutterImage));

            // Each side falls back on its own. A blank DisplayImage gives the plain 2D picture,
            // while "C" still sets the 3D one.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = " ", DisplayImageSecondary = "C" });
            Assert.Equal((name + "_2D.png", name + "_3D_C.png"), (tab.TabInnerImage, tab.TabOutterImage));
        }

        [Fact]
        public void BuiltTabCarriesTheSetValuesAndItsCommandsRunTheActions()
        {
            var data = new object();
            // Each setter returns the builder, and Build makes the tab from the values set so far.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing").SetDisplayName("Nailing 2")
                .SetTabInnerImage("nailing.png").SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(Remove)).Build();

            Assert.Equal(("Nailing", "Nailing 2", "nailing.png", data), (tab.TAG, tab.DisplayName, tab.TabInnerImage, tab.Data));
            // With no outer image set, the outer picture is hidden and the group box caption stays
            // null.
            Assert.False(tab.TabOutterImageVisible);
            Assert.Null(tab.GroupBoxDisplayName);

            // Each command passes the tab itself to its own action and to no other.
            tab.AddTabCommand.Execute(null);
            Assert.Equal(new[] { tab }, _added);
            Assert.Empty(_removed);
            tab.RemoveTabCommand.Execute(null);
            Assert.Equal(new[] { tab }, _removed);
        }

        [Fact]
        public void BareBuiltTabHasTheNailingPictureAndCommandsThatDoNothing()
        {
            // With no setters called, the tab is expected to get the siding-nailing picture. Its
            // commands without actions can run and do nothing.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().Build();

            Assert.Equal(Resources + @"Images\Tabs\CNC\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.True(tab.AddTabCommand.CanExecute(null));
            tab.AddTabCommand.Execute(null);
            tab.RemoveTabCommand.Execute(null);
        }

        [Theory]
        [InlineData("en", ".png")]
        [InlineData("de", "_de.png")]
        public void SmartDetailsTabsHaveTheirTagAndLocalizedPicture(string language, string ending)
        {
            // The picture name follows the desired language: "en" keeps ".png" and "de" gives
            // "_de.png".
            ConfigAppDomain.SetDesiredLanguage(language);
            const string folder = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\";

            // Null callbacks are accepted, and TAG is the class name.
            var end = new PointEndFacesTab(null, null, null, null);
            var side = new PointSideFacesTab(null, null, null, null);

            Assert.Equal(("PointEndFacesTab", folder + "PointEndFacesTree_Tab1_2D_X" + ending), (end.TAG, end.TabInnerImage));
            Assert.Equal(("PointSideFacesTab", folder + "PointSideFacesTree_Tab1_2D_X" + ending), (side.TAG, side.TabInnerImage));
        }

        [Fact]
        public void SmartDetailsTabPassesItsCallbacksToTheCommands()
        {
            // The arguments are the add action, the remove action, then the functions behind
            // CanExecute of the add and remove commands. No blocks adding and Yes allows removing.
            var tab = new PointEndFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(Add),
                new WeakAction<TreeViewTabProviderWithAddRemove>(Remove), new WeakFunc<bool>(No), new WeakFunc<bool>(Yes));

            Assert.False(tab.AddTabCommand.CanExecute(null));
            Assert.True(tab.RemoveTabCommand.CanExecute(null));
            tab.RemoveTabCommand.Execute(null);
            Assert.Equal(new[] { tab }, _removed);
        }
    }
}
