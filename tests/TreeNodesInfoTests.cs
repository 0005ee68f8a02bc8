/*
 * Checks TreeNodesInfoVM, which holds the caption, icon, preview key and visibility of each node
 * in a configuration tree. It picks these from host type, configuration type, material and the
 * session settings. Factory methods build the tree for each configuration type. SetTo and
 * SetTabNames push the values onto tab providers matched by TAG, and GetPreviewImage builds a
 * preview key from tab and stud type. Some captions and visibility flags read GLOBAL_STATE and
 * GLOBAL_SETTINGS instead of the arguments, so tests set these first.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using DorroRia.Revit.FramingExtensions4D;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using DorroRia.Revit.FramingExtensions4D.Forms;
using DorroRia.Revit.FramingExtensions4D.Forms.RP;
using DorroRia.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace DorroRia.Tests
{
    /// <summary>
    /// Reads and sets GLOBAL_STATE/GLOBAL_SETTINGS, restored after each test.
    /// </summary>
    [Collection("GlobalState")]
    public class TreeNodesInfoTests : IDisposable
    {
        /// <summary>
        /// Pack URI prefix of the tree icons. Subfolders are named after the host or configuration
        /// type.
        /// </summary>
        private const string Tree = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\";

        /// <summary>
        /// Resets to wall, wood and a closed tree rather than to values read before the test. Tests
        /// here that do not set these values therefore start from them after any earlier test.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }

        /// <summary>
        /// Fills an ObservableCollectionEx with Add, in the order given.
        /// </summary>
        private static ObservableCollectionEx<T> List<T>(params T[] items)
        {
            var list = new ObservableCollectionEx<T>();
            foreach (T item in items)
                list.Add(item);
            return list;
        }

        [Fact]
        public void FloorTree_CaptionsIconsAndVisibility()
        {
            var info = new TreeNodesInfoVM(FrameHostType.FloorFrame);

            // Without a configuration type argument, the tree is Wood.
            Assert.Equal((FrameHostType.FloorFrame, ConfigurationType.Wood), (info.Ft, info.Ct));
            // The WallFraming caption follows the session's host type, not the constructor
            // argument. With the session left at WallFrame, a floor tree still shows "Wall
            // Framing".
            Assert.Equal("Wall Framing", info.WallFraming.DisplayName);
            Assert.Equal(("Ridge Joist", "Free End Connection"), (info.Ridge.DisplayName, info.FConnection.DisplayName));
            // Floor icons sit in the FloorFrame subfolder.
            Assert.Equal(Tree + @"FloorFrame\Noging.png", info.Nogging.ResourceImage);
            Assert.Equal(Tree + @"FloorFrame\ContinuousNoging.png", info.Nogging2.ResourceImage);
            Assert.Equal(("FloorWindowFraming", "FloorNogging", "Bridging"), (info.WindowFraming.PreviewResourceImage, info.Nogging.PreviewResourceImage, info.Nogging2.PreviewResourceImage));
            // A floor tree hides door framing and L connection but shows free-end connection and
            // ridge.
            Assert.False(info.DoorFraming.IsVisible || info.LConnection.IsVisible);
            Assert.True(info.FConnection.IsVisible && info.Ridge.IsVisible);
        }

        [Fact]
        public void RoofTree_TakesRoofCaptionFromSessionAndRoofIcons()
        {
            // Sets the session host first, because the rafter caption is read from it.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.RoofFrame;
            var info = new TreeNodesInfoVM(FrameHostType.RoofFrame);

            Assert.Equal("Rafter, Top and Bottom Plate", info.WallFraming.DisplayName);
            Assert.Equal(Tree + @"RoofFrame\ContinuousNoging.png", info.Nogging2.ResourceImage);
            // Roof preview keys carry a "Roof" prefix.
            Assert.Equal(("RoofWallFrame", "RoofDoorFraming"), (info.CommonSettings.PreviewResourceImage, info.DoorFraming.PreviewResourceImage));
        }

        [Fact]
        public void SteelTree_UsesBridgingOnWallsAndHostFolderElsewhere()
        {
            // The session says floor while the first tree is a wall. Its caption is "Floor
            // Framing", which again shows that the caption comes from the session.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);

            Assert.Equal("Floor Framing", wall.WallFraming.DisplayName);
            // A steel wall takes the Bridging icon from the root folder. A steel floor keeps the
            // FloorFrame icon, but both of its nogging previews become "Bridging".
            Assert.Equal(Tree + "Bridging.png", wall.Nogging.ResourceImage);
            Assert.Equal(Tree + @"FloorFrame\Noging.png", floor.Nogging.ResourceImage);
            Assert.Equal(("Bridging", "Bridging"), (floor.Nogging.PreviewResourceImage, floor.Nogging2.PreviewResourceImage));
        }

        [Fact]
        public void LogTree_StaysAWallTree()
        {
            // The floor host passed in is not used, and the log tree comes out as WallFrame with
            // WoodLog.
            var info = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);

            Assert.Equal((FrameHostType.WallFrame, ConfigurationType.WoodLog), (info.Ft, info.Ct));
            Assert.Equal("Wood Log", info.Nogging.DisplayName);
            // Log preview keys take a "Log" prefix, and the second nogging icon comes from the
            // root folder.
            Assert.Equal("LogWallFraming_Bottom_Plate_Cut", info.DoorFraming.PreviewResourceImage);
            Assert.Equal(Tree + "Noging.png", info.Nogging2.ResourceImage);
            // A log wall hides brace, ridge and opening cuts and keeps T and V connections.
            Assert.False(info.Brace.IsVisible || info.Ridge.IsVisible || info.CutOpenings.IsVisible);
            Assert.True(info.TConnection.IsVisible && info.VConnection.IsVisible);
        }

        [Fact]
        public void SidingTree_WallKeepsSidingCaptions_RoofGetsFlooring()
        {
            var wall = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            var roof = TreeNodesInfoVM.GetSidingInfo(FrameHostType.RoofFrame);

            // A wall siding tree keeps siding captions, and its second nogging preview is
            // "NoggingNotAlternating".
            Assert.Equal(("Horizontal Siding", "Vertical Siding", "NoggingNotAlternating"), (wall.Nogging.DisplayName, wall.VerticalNogging.DisplayName, wall.Nogging2.PreviewResourceImage));
            // On a roof the same nodes become flooring. Their icons are in Roof_Flooring and the
            // opening cuts icon is in RoofFrame.
            Assert.Equal(("Transverse Flooring", "Longitudinal Flooring", "Flooring"), (roof.Nogging.DisplayName, roof.VerticalNogging.DisplayName, roof.Nogging2.DisplayName));
            Assert.Equal(Tree + @"Roof_Flooring\FLFlooring.png", roof.VerticalNogging.ResourceImage);
            Assert.Equal(Tree + @"RoofFrame\CutOpenings.png", roof.CutOpenings.ResourceImage);
            // The roof shows opening cuts and brace but hides T connection, which the wall shows.
            Assert.True(roof.CutOpenings.IsVisible && roof.Brace.IsVisible && wall.TConnection.IsVisible);
            Assert.False(roof.TConnection.IsVisible);
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void ConcreteTool_HidesRidgeBraceAndNoggingUnlessTheWholeTreeIsOpen(bool openAll, bool visible)
        {
            // With a concrete tool, ridge, brace and nogging show only when OPEN_ALL_TREE is set.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = openAll;
            var info = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);

            Assert.Equal((visible, visible, visible), (info.Ridge.IsVisible, info.Brace.IsVisible, info.Nogging.IsVisible));
        }

        [Fact]
        public void VerticalSidingTree_SwapsKeysAndIcons()
        {
            // Vertical siding switches preview keys to a "VerticalSiding" prefix and takes the
            // common-settings icon from the VerticalSiding folder.
            var info = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);

            Assert.Equal(ConfigurationType.VerticalSiding, info.Ct);
            Assert.Equal(("VerticalSidingWallFrame", "VerticalSidingWallFraming_Bottom_Plate_Cut"), (info.CommonSettings.PreviewResourceImage, info.DoorFraming.PreviewResourceImage));
            Assert.Equal(Tree + @"VerticalSiding\VerticalNoging.png", info.CommonSettings.ResourceImage);
        }

        [Fact]
        public void BattenTree_WallGetsNailerCaptions_FloorGetsBattenIcons()
        {
            var wall = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            var floor = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);

            // A batten wall is captioned as nailers, with icons from HorizontalNailer. A batten
            // floor uses Floor_Batten icons and "Batten" preview keys.
            Assert.Equal(ConfigurationType.Batting, wall.Ct);
            Assert.Equal(("Horizontal Nailer", "Horizontal Nailer 2", "Vertical Nogging"), (wall.Nogging.DisplayName, wall.Nogging2.DisplayName, wall.VerticalNogging.DisplayName));
            Assert.Equal(Tree + @"HorizontalNailer\Noging.png", wall.Nogging.ResourceImage);
            Assert.Equal("HorizontalNailerWallFrame", wall.CommonSettings.PreviewResourceImage);
            Assert.Equal(Tree + @"Floor_Batten\Noging.png", floor.Nogging.ResourceImage);
            Assert.Equal(("BattenFreeEnd", "BattenOpeningFrame"), (floor.LConnection.PreviewResourceImage, floor.VConnection.PreviewResourceImage));
            // The second nogging node shows on the wall but not on the floor.
            Assert.True(wall.Nogging2.IsVisible);
            Assert.False(floor.Nogging2.IsVisible);
        }

        [Fact]
        public void NailerTree_IsAWallTreeOfTheGivenType()
        {
            // The host argument is not used here either. The nailer tree is a WallFrame tree of
            // the given configuration type, with icons from the Nail folder, brace hidden and T
            // connection shown.
            var info = TreeNodesInfoVM.GetNailerInfo(FrameHostType.FloorFrame, ConfigurationType.Siding);

            Assert.Equal((FrameHostType.WallFrame, ConfigurationType.Siding), (info.Ft, info.Ct));
            Assert.Equal(Tree + @"Nail\SecondaryNoging.png", info.VerticalNogging.ResourceImage);
            Assert.False(info.Brace.IsVisible);
            Assert.True(info.TConnection.IsVisible);
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void SetTo_PushesCaptionIconAndVisibilityOntoTabsByTag(bool openAll, bool doorVisible)
        {
            GLOBAL_SETTINGS.OPEN_ALL_TREE = openAll;
            // On the floor tree, door framing visibility follows OPEN_ALL_TREE.
            var info = TreeNodesInfoVM.GetFloorInfo();
            var tabs = List(new NameIRuleParameterProviderExtended { TAG = "DoorFraming" },
                new NameIRuleParameterProviderExtended { TAG = "Bridging2" },
                new NameIRuleParameterProviderExtended { TAG = "VerHoleElements" },
                new NameIRuleParameterProviderExtended { TAG = "Other", Name = "Mine" });

            // Tabs are matched by TAG. "DoorFraming" takes caption, icon and visibility,
            // "Bridging2" takes the second nogging icon, and "VerHoleElements" gets the rim-joist
            // holes caption. A tab with an unknown TAG is left as it was.
            info.SetTo(tabs);

            Assert.Equal(("Door Framing", Tree + @"FloorFrame\Door_Framing.png", doorVisible), (tabs[0].Name, tabs[0].ImageResourceName, tabs[0].IsVisible));
            Assert.Equal(info.Nogging2.ResourceImage, tabs[1].ImageResourceName);
            Assert.Equal("Service Holes in Rim Joists", tabs[2].Name);
            Assert.Equal("Mine", tabs[3].Name);
            Assert.Null(tabs[3].ImageResourceName);
        }

        /// <summary>
        /// The expected keys show how the prefix and suffix are chosen. Wood on a floor adds the
        /// prefix "Floor", and KingStud adds "_King_Studs", giving "FloorDoorFraming_King_Studs";
        /// wood on a wall adds no prefix. Batting turns OpeningFraming into "Horizontal
        /// NailerWindowFraming". WoodLog turns DoorFraming into "LogWindowFraming_Sill", even on a
        /// floor. Siding with Nogging gives "LogNogging". VerticalStud and BottomTrimmerStud add no
        /// suffix. NONE with INVALID gives "OpeningFrame".
        /// </summary>
        [Theory]
        [InlineData(ConfigurationType.Wood, FrameHostType.FloorFrame, "DoorFraming", StudType.KingStud, "FloorDoorFraming_King_Studs")]
        [InlineData(ConfigurationType.Wood, FrameHostType.WallFrame, "DoorFraming", StudType.TopSupportHeaderStud, "DoorFraming_Header")]
        [InlineData(ConfigurationType.Batting, FrameHostType.WallFrame, "OpeningFraming", StudType.BottomCripleStud, "Horizontal NailerWindowFraming_Bottom_Cripple_Studs")]
        [InlineData(ConfigurationType.WoodLog, FrameHostType.FloorFrame, "DoorFraming", StudType.SillStud, "LogWindowFraming_Sill")]
        [InlineData(ConfigurationType.VerticalSiding, FrameHostType.WallFrame, "WindowFraming", StudType.VerticalStud, "WindowFraming")]
        [InlineData(ConfigurationType.Wood, FrameHostType.WallFrame, "DoorFraming", StudType.BottomTrimmerStud, "DoorFraming")]
        [InlineData(ConfigurationType.Wood, FrameHostType.FloorFrame, "Bottom_Plate_Cut", StudType.BottomStud, "FloorWallFraming_Bottom_Plate_Cut")]
        [InlineData(ConfigurationType.Siding, FrameHostType.WallFrame, "Nogging", StudType.NoggingStud, "LogNogging")]
        [InlineData(ConfigurationType.NONE, FrameHostType.FloorFrame, "Ridge", StudType.INVALID, "OpeningFrame")]
        public void GetPreviewImage_PrefixesTheImageOfTabAndStud(ConfigurationType ct, FrameHostType ft, string tag, StudType stud, string expected) =>
            Assert.Equal(expected, new TreeNodesInfoVM { Ct = ct, Ft = ft }.GetPreviewImage(tag, stud));

        [Fact]
        public void SetTabNames_NamesProvidersByStudTypeWithNoggingSuffixes()
        {
            // The nested provider list is stored in a rule parameter's ValueObject, and null
            // entries in it are passed over.
            var nested = List<IRuleParameterExtendedProvider>(
                new NoggingInfoVM { TAG = "JoinedOpeningBottomTrimmer", StudsType = StudType.NoggingStud, Index = 1 },
                new NoggingInfoVM { TAG = "CustomHeaderSill", StudsType = StudType.NoggingStud, DisplayName = "Own" },
                null);
            var doubleTab = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", StudsType = StudType.SillStud, DisplayName = "Kept" };
            // A ValueObject that is not a provider list is ignored.
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = "not a list" });
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = nested });
            var providers = List<IRuleParameterExtendedProvider>(
                new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 0 },
                new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 3 },
                new NoggingBlockVm { GroupName = "Block", StudsType = StudType.INVALID, Index = 0 },
                new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "Custom" },
                doubleTab);
            var skipped = new NoggingInfoVM { StudsType = StudType.KingStud, DisplayName = "Same" };
            // A null tab and a tab without providers are passed over.
            var tabs = List(null, new NameIRuleParameterProviderExtended { TAG = "Nogging" },
                new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = providers },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = List<IRuleParameterExtendedProvider>(skipped) });

            // Within Nogging tabs, a NoggingStud provider is named "Nogging" plus the Roman
            // numeral of Index + 1, except that Index 0 gets no numeral. So 3 gives "Nogging IV"
            // and the nested 1 gives "Nogging II". A block gets its GroupName and Index + 1 in
            // digits, giving "Block 1". Providers with a custom TAG keep their DisplayName, yet
            // their nested lists are still named. The KingStud provider in the DetailsOnStud tab
            // also keeps its name.
            new TreeNodesInfoVM().SetTabNames(tabs, StructuralMaterialType.Wood);

            Assert.Equal(new[] { "Nogging", "Nogging IV", "Block 1", "Custom", "Kept" }, providers.Select(p => p.DisplayName));
            Assert.Equal(("Nogging II", "Own"), (nested[0].DisplayName, nested[1].DisplayName));
            Assert.Equal("Same", skipped.DisplayName);
        }
    }
}
