/*
 * Builds the display description of a framing settings tree and applies it to real tabs and their
 * rule providers. For each of twenty fixed nodes it holds a caption, an icon pack URI, a
 * preview-image key and a visibility flag. Static factories layer overrides onto fresh instances:
 * GetLogInfo is the base of GetSidingInfo, and GetSidingInfo is the base of GetVerticalSidingInfo
 * and GetBattenInfo, so the last assignment along a chain wins. Tab-facing methods find tabs by
 * TAG string, swallow exceptions item by item, and read GLOBAL_STATE and
 * GLOBAL_SETTINGS.OPEN_ALL_TREE at call time.
 */
using Autodesk.Revit.DB;

using System.Linq;

using DorroRia.Wpf.Extensions.TreePropertyGrid;

using DorroRia.Revit.FramingExtensions4D.Classes.Utils;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses;
using DorroRia.Revit.FramingExtensions4D.Forms.RP;
using DorroRia.Wpf.Extensions.ObservableCollections;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using DorroRia.Revit.FramingExtensions4D.Classes.Mark;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using Autodesk.Revit.DB.Structure;

namespace DorroRia.Revit.FramingExtensions4D.Forms
{
        /// <summary>
        /// An instance owns one TreeNodeInfoVM per tree node until the copying SetTo makes another
        /// instance point at the same node objects; after that, edits made through either instance
        /// are seen by both.
        /// </summary>
        public class TreeNodesInfoVM
    {        
        /// <summary>
        /// Starts as FloorFrame, so an instance made by the parameterless constructor reports a
        /// floor host until a factory or the host-type constructor assigns it. GetPreviewImage
        /// reads it only for the Wood configuration, where any non-wall host, roofs included, gets
        /// the Floor prefix.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get => _ft; set => _ft = value; }

        /// <summary>
        /// No constructor assigns this, so it keeps the enum's default value until a factory sets
        /// it or SetTo copies it from another instance. GetPreviewImage picks its key prefix from
        /// it, and SetTabNames passes it to every name lookup.
        /// </summary>
        private ConfigurationType ct;        
        public ConfigurationType Ct { get => ct; set => ct = value; }

        #region TreeMenu Items
        //Common Props
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "CommonSettings", "WallFrame");
        /// <summary>
        /// Every factory replaces this node's icon and preview key. GetVerticalSidingInfo and the
        /// wall branch of GetBattenInfo even point its icon at a nogging image.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        /// <summary>
        /// This literal caption never survives construction, because every constructor path runs
        /// the parameterless constructor, which overwrites WallFraming.DisplayName from
        /// GLOBAL_STATE. It is the only node whose initial caption is not fetched through
        /// FramingLocalizationUtils.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        /// <summary>
        /// Like the other nodes, the fourth argument is a short preview key, which GetFloorInfo
        /// and GetRoofInfo prefix (for example "FloorWindowFraming").
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming", "WindowFraming");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }
        /// <summary>
        /// The door and window nodes feed GetPreviewImage: their stored preview keys are returned
        /// when a stud type has no dedicated door or window key.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        /// <summary>
        /// The parameterless constructor replaces this caption with the globalCaptionFConnection
        /// string, so the lookup made here is overwritten on every instance. The L, T and V
        /// captions are re-read there with the same keys they use here.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
            "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
            "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
            "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        /// <summary>
        /// Shares its third argument and its icon with _nogging and differs only in caption and
        /// preview key. The host-type constructor sets this preview key to Bridging again for every
        /// material, and both the Nogging2 and Bridging2 tabs take their caption and icon from this
        /// node.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }
        /// <summary>
        /// The siding, vertical siding and batten factories rename and re-icon this node.
        /// GetBattenInfo ends by restoring the caption key used here.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""),
           "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
           "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        //CutOpenings
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
            "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        //AdditionalElements
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
            "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        //Vertical holes
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
           "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
           "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        /// <summary>
        /// Uses the VerticalHoles icon and the same preview key as _detailsOnHorElements. The floor
        /// and roof factories give it their folder's DetailsOnHorizontal icon, and the log, nailer
        /// and siding-derived trees hide it.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        //Details on horizontal
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
            "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        /// <summary>
        /// The log, nailer and siding-derived trees show this node and the horizontal one. The
        /// floor and roof trees leave both at TreeNodeInfoVM's default visibility.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
            "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        /// <summary>
        /// GetFloorInfo and GetRoofInfo leave this key without a Floor or Roof prefix. They do the
        /// same for the additional-element, hole and detail nodes.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""),
            "pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
            "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        #endregion
        /// <summary>
        /// Custom image pointers
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Set before the switch, but in the RoofFrame and default branches SetTo copies the
            // source's Ft back over it. RoofFrame stays RoofFrame, while any host other than
            // WallFrame and RoofFrame ends as FloorFrame, and Ct becomes Wood in both branches.
            Ft = ft;
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    break;
                case FrameHostType.RoofFrame:
                    // GetRoofInfo builds a separate instance, and SetTo makes this one adopt its
                    // node objects. Those replace the nodes created by this instance's field
                    // initializers, so the captions set by this() are replaced too, by ones the
                    // other instance computed the same way.
                    GetRoofInfo().SetTo(this);
                    break;
                // Every host type that is neither WallFrame nor RoofFrame takes the floor layout,
                // FloorFrame included.
                default:
                    GetFloorInfo().SetTo(this);
                    break;
            }
            //Common images;
            if (mt == StructuralMaterialType.Steel)
            {
                // For floor and roof hosts, the switch below overwrites both of these icons again,
                // so the Bridging icons remain only for WallFrame. The TAG and Nogging's Bridging
                // preview key stay for every host and replace the prefixed key the floor or roof
                // factory set.
                _nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging.TAG = @"Nogging";
                _nogging.PreviewResourceImage = @"Bridging";
                _nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging2.TAG = @"Nogging";
            }
            // Runs for every material and host. For floor and roof hosts it replaces the prefixed
            // key from GetFloorInfo or GetRoofInfo, so FloorBridging becomes Bridging.
            _nogging2.PreviewResourceImage = @"Bridging";
            // A WallFrame host returns here and keeps either the field-initializer icons or the
            // steel Bridging icons.
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    return;

                default:
                    {
                        // Built from the ft argument, not from Ft. An ft of RoofFrame gives the
                        // RoofFrame\Noging.png and RoofFrame\ContinuousNoging.png paths under the
                        // Tree folder.
                        string frameName = ft.ToString();
                        _nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + frameName + "\\Noging.png";
                        _nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + frameName + "\\ContinuousNoging.png";
                        break;
                    }
            }
        }
        public TreeNodesInfoVM()
        {
            // Field initializers have already run, so these assignments overwrite their captions.
            // A host string H from GLOBAL_STATE gives "H " followed by the localized Framing word.
            // When GLOBAL_STATE reports a roof, the roof-specific caption replaces that, whatever
            // Ft later becomes.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }
        /// <summary>
        /// Builds a wood floor tree on a fresh instance, and the host-type constructor adopts its
        /// nodes for every non-wall, non-roof host. Icons come from the FloorFrame folder, and the
        /// additional and hole nodes take the Floor caption keys. The framing, connection, ridge
        /// and nogging preview keys get the Floor prefix.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM result = new TreeNodesInfoVM();
            result.Ft = FrameHostType.FloorFrame;
            result.Ct = ConfigurationType.Wood;
            result.CommonSettings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png";
            result.WallFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png";
            result.WindowFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png";
            result.DoorFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png";
            result.OpeningFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png";
            result.LConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png";
            result.TConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png";
            result.FConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png";
            result.VConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png";
            result.Ridge.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png";
            result.Nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png";
            result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            result.Brace.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png";
            

            result.HorAdditionalElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png";
            result.VerAdditionalElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png";
            result.CutOpenings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            result.DetailsOnStud.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png";
            

            // CommonSettings is not part of the prefix block below, so this key is used exactly as
            // written.
            result.CommonSettings.PreviewResourceImage = @"FloorWallFrame";

            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Floor trees show windows and the ridge node and hide doors and the L, T and V
            // connections. The free-end connection and the remaining nodes keep TreeNodeInfoVM's
            // default visibility.
            result.WindowFraming.IsVisible  = true;
            result.DoorFraming.IsVisible = false;
            result.Ridge.IsVisible = true;
            result.LConnection.IsVisible = result.TConnection.IsVisible = result.VConnection.IsVisible =  false;

            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            //STUD PREVIEW IMAGES
            string frameType = "Floor";
            // Each line prepends to the key left by the field initializer on these fresh nodes.
            // WallFraming's OpeningFrame becomes FloorOpeningFrame, and Nogging2's Bridging
            // becomes FloorBridging.
            result.WallFraming.PreviewResourceImage = frameType + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = frameType + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = frameType + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = frameType + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = frameType + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = frameType + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = frameType + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = frameType + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = frameType + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = frameType + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = frameType + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = frameType + result.VerticalNogging.PreviewResourceImage;
            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;
            return result;
        }
        /// <summary>
        /// Mirrors GetFloorInfo, using the RoofFrame icon folder and the Roof prefix. It reuses the
        /// Floor caption keys for the additional, hole, detail and ridge nodes, so those captions
        /// match the floor tree.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            //Common
            TreeNodesInfoVM result = new TreeNodesInfoVM();
            result.Ft = FrameHostType.RoofFrame;
            result.Ct = ConfigurationType.Wood;
            result.CommonSettings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png";
            result.WallFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png";
            result.WindowFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png";
            result.DoorFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png";
            result.OpeningFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png";
            result.LConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png";
            result.TConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png";
            result.FConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png";
            result.VConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png";
            result.Ridge.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png";
            result.Nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png";
            result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            result.Brace.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png";


            result.HorAdditionalElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png";
            result.VerAdditionalElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png";
            result.CutOpenings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            result.DetailsOnStud.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png";


            result.CommonSettings.PreviewResourceImage = @"RoofWallFrame";

            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;
            result.Ridge.IsVisible = true;
            result.LConnection.IsVisible = result.TConnection.IsVisible = result.VConnection.IsVisible = false;

            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            //STUD PREVIEW IMAGES
            string frameType = "Roof";
            // Roof preview keys follow the same pattern, so WindowFraming's key becomes
            // RoofWindowFraming and Nogging's becomes RoofNogging.
            result.WallFraming.PreviewResourceImage = frameType + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = frameType + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = frameType + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = frameType + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = frameType + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = frameType + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = frameType + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = frameType + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = frameType + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = frameType + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = frameType + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = frameType + result.VerticalNogging.PreviewResourceImage;
            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;
            return result;
        }
        /// <summary>
        /// Base of the siding family. The instance is built as a WallFrame host with Wood material,
        /// so Ft is WallFrame whatever ft is passed. The constructor has already set Nogging2's
        /// preview to Bridging before this method overrides it.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {

            TreeNodesInfoVM result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            result.Ct = ConfigurationType.WoodLog;
            result.CommonSettings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = @"LogWallFrame";
            result.WallFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png";
            result.WindowFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png";
            // The window, opening, nogging and connection previews all point at LogOpeningFrame.
            // The door key set just below is replaced further down.
            result.WindowFraming.PreviewResourceImage = @"LogOpeningFrame";
            result.DoorFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png";
            result.DoorFraming.PreviewResourceImage = @"LogOpeningFrame";
            result.OpeningFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png";
            result.OpeningFraming.PreviewResourceImage = @"LogOpeningFrame";
            result.LConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png";
            result.TConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png";
            result.FConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png";
            result.VConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png";
            result.Ridge.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png";
            result.Nogging.PreviewResourceImage = @"LogOpeningFrame";
            result.Nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            result.Nogging2.PreviewResourceImage = @"LogOpeningFrame";
            result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            result.VerticalNogging.PreviewResourceImage = @"LogOpeningFrame";
            result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";

            // A literal caption, not a localized one. GetSidingInfo and GetBattenInfo both replace
            // it.
            result.Nogging.DisplayName = "Wood Log";
            result.Brace.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";
            // Log trees hide the brace, ridge, service-hole and detail nodes. They show all four
            // connections and both additional-element nodes.
            result.Brace.IsVisible = false;
            result.Ridge.IsVisible = false;

            result.LConnection.IsVisible = true;
            result.TConnection.IsVisible = true;
            result.VConnection.IsVisible = true;
            result.FConnection.IsVisible = true;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.DetailsOnStud.IsVisible = false;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;

            // This later assignment is the one that holds. It equals what GetPreviewImage returns
            // under the Log prefix for a BottomStud with tag Bottom_Plate_Cut:
            // LogWallFraming_Bottom_Plate_Cut.
            result.DoorFraming.PreviewResourceImage = @"LogWallFraming_Bottom_Plate_Cut";
            result.LConnection.PreviewResourceImage = @"LogOpeningFrame";
            result.TConnection.PreviewResourceImage = @"LogOpeningFrame";
            result.FConnection.PreviewResourceImage = @"LogOpeningFrame";
            result.VConnection.PreviewResourceImage = @"LogOpeningFrame";

            // Nogging2 ends with the shared Tree\Noging.png icon rather than the Log folder icon
            // set above. The siding-derived factories keep this shared icon for wall hosts.
            result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            return result;
        }
        /// <summary>
        /// Builds a wall-host tree with icons from the Nail folder and stores cf as Ct; ft is not
        /// read. Preview keys stay as the field initializers and constructor left them, except
        /// CommonSettings, so GetPreviewImage supplies the stud-specific keys with the prefix
        /// chosen by cf.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            result.Ct = cf;
            result.CommonSettings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = @"NailerWallFrame";
            result.WallFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png";
            result.WindowFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png";


            result.DoorFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png";
            result.OpeningFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png";
            result.LConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png";
            result.TConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png";
            result.FConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png";
            result.VConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png";
            result.Ridge.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png";
            result.Nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png";

            result.Brace.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png";
            result.Brace.IsVisible = false;

            // Hidden only when the concrete tool is active and OPEN_ALL_TREE is false, while
            // Nogging2 is shown either way.
            result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);
            result.Nogging2.IsVisible = true;

            //visibility
            result.TConnection.IsVisible = false;
            // Like log trees, nailer trees hide the service-hole and detail nodes and show both
            // additional-element nodes.
            result.DetailsOnStud.IsVisible = false;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;
            // This is the final value of TConnection.IsVisible in this method, so the node is
            // shown.
            result.TConnection.IsVisible = true;
            return result;
        }
        /// <summary>
        /// Takes the full siding tree for ft, host-specific branch included, then sets Ct and
        /// preview keys that are the same for every host. For floor and roof hosts, the flooring
        /// icons from GetSidingInfo remain on every node except Nogging2, VerticalNogging and
        /// CommonSettings, which are replaced here.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM result = GetSidingInfo(ft);
            result.Ct = ConfigurationType.VerticalSiding;
            result.CommonSettings.PreviewResourceImage = @"VerticalSidingWallFrame";
            result.OpeningFraming.PreviewResourceImage = @"VerticalSidingOpeningFrame";
            result.FConnection.PreviewResourceImage = @"VerticalSidingOpeningFrame";
            result.LConnection.PreviewResourceImage = @"VerticalSidingOpeningFrame";
            result.TConnection.PreviewResourceImage = @"VerticalSidingOpeningFrame";
            // Matches what GetPreviewImage returns for Ct VerticalSiding with a BottomStud and tag
            // Bottom_Plate_Cut: the VerticalSiding prefix joined to WallFraming_Bottom_Plate_Cut.
            result.DoorFraming.PreviewResourceImage = @"VerticalSidingWallFraming_Bottom_Plate_Cut";
            result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            // The nogging previews keep the Log key, not a VerticalSiding one.
            result.Nogging.PreviewResourceImage = @"LogOpeningFrame";
            result.Nogging2.PreviewResourceImage = @"LogOpeningFrame";
            result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";

            // VerticalNoging.png is the icon that remains on VerticalNogging, and CommonSettings
            // is given the same file below.
            result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";

            result.CommonSettings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            return result;
        }
        /// <summary>
        /// Starts from the log tree and sets Ct to Siding. A wall host keeps the log icons with
        /// some nogging changes, while floor and roof hosts switch to the _Flooring icon folders
        /// and flooring captions. The block after the switch applies to both, so its visibility
        /// values override the branches'. Ft stays WallFrame, as GetLogInfo left it.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM result = GetLogInfo(ft);
            result.Ct = ConfigurationType.Siding;
            result.CommonSettings.PreviewResourceImage = @"SidingWallFrame";
            // Nogging and VerticalNogging get siding captions here. The floor and roof branch
            // renames them again to the transverse and longitudinal flooring captions.
            result.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");

            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    {
                        // Wall hosts keep the log-style LogOpeningFrame connection previews and
                        // use NoggingNotAlternating for Nogging2. They show the L, T and free-end
                        // connections, and their final VerticalNogging icon is VerticalNoging.png.
                        result.VerticalNogging.PreviewResourceImage = @"VerticalSidingOpeningFrame";
                        result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";


                        result.Nogging2.PreviewResourceImage = @"NoggingNotAlternating";
                        result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                        result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
                        result.DoorFraming.PreviewResourceImage = @"LogWallFraming_Bottom_Plate_Cut";
                        result.LConnection.PreviewResourceImage = @"LogOpeningFrame";
                        result.TConnection.PreviewResourceImage = @"LogOpeningFrame";
                        result.FConnection.PreviewResourceImage = @"LogOpeningFrame";
                        result.VConnection.PreviewResourceImage = @"LogOpeningFrame";
                        result.LConnection.IsVisible = true;
                        result.FConnection.IsVisible = true;
                        result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                        result.TConnection.IsVisible = true;
                        break;
                    }
                default:
                    {
                        // Only RoofFrame gives Roof, and every other non-wall host gets Floor. So
                        // a FloorFrame host builds paths such as Floor_Flooring\Wall_Framing.png
                        // under the Tree folder.
                        string frameType = "Floor";
                        if (ft == FrameHostType.RoofFrame)
                        {
                            frameType = "Roof";
                        }
                        result.CommonSettings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Common_Settings.png";
                        result.CommonSettings.PreviewResourceImage = @"FlooringWallFrame";
                        result.WallFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Wall_Framing.png";
                        result.WindowFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Window_Framing.png";
                        result.WindowFraming.PreviewResourceImage = @"LogOpeningFrame";

                        result.DoorFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Door_Framing.png";
                        result.DoorFraming.PreviewResourceImage = @"LogOpeningFrame";
                        result.OpeningFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Opening_Framing.png";
                        result.OpeningFraming.PreviewResourceImage = @"LogOpeningFrame";
                        result.LConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\L_Connections.png";
                        result.TConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\T_Connections.png";
                        result.FConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Free_End_Connection.png";
                        result.VConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\V_Connections.png";
                        result.Ridge.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Ridge.png";
                        result.Nogging.PreviewResourceImage = @"LogOpeningFrame";
                        // Both horizontal nogging nodes reuse the flooring folder's
                        // Common_Settings.png as their icon.
                        result.Nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Common_Settings.png";
                        result.Nogging2.PreviewResourceImage = @"LogOpeningFrame";
                        result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Common_Settings.png";
                        result.VerticalNogging.PreviewResourceImage = @"LogOpeningFrame";
                        result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\FLFlooring.png";
                        // A literal caption, unlike the localized transverse and longitudinal
                        // captions set below for the other two flooring nodes.
                        result.Nogging2.DisplayName = "Flooring";


                        result.Brace.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Flooring\\Bracing.png";
                        result.CommonSettings.PreviewResourceImage = @"FlooringWallFrame";

                        result.WallFraming.IsVisible = true;
                        result.WindowFraming.IsVisible = true;
                        result.DoorFraming.IsVisible = false;
                        result.LConnection.IsVisible = false;
                        result.FConnection.IsVisible = true;
                        result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                        result.VConnection.IsVisible = false;
                        result.TConnection.IsVisible = false;
                        result.Nogging2.IsVisible = true;
                        // Brace is hidden here, but the shared block after the switch recomputes
                        // its visibility from IsBraceVisible, so that later value is the one kept.
                        result.Brace.IsVisible = false;

                        result.VerticalNogging.IsVisible = true;
                        result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);
                        result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                        result.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");

                        // The additional-element and cut-opening icons come from the plain
                        // FloorFrame or RoofFrame folder (frameType plus Frame), not from the
                        // _Flooring folder.
                        result.VerAdditionalElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "Frame\\AddVer.png";
                        result.HorAdditionalElements.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "Frame\\AddHor.png";
                        result.CutOpenings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "Frame\\CutOpenings.png";
                        break;
                    }
            }

            // Applies to every host. CutOpenings, hidden by GetLogInfo, becomes visible, both
            // additional-element nodes are shown, and the detail and vertical-hole nodes stay
            // hidden. Ridge and brace visibility follow IsConcreteVisible.
            result.CutOpenings.IsVisible = true;
            result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.Brace.IsVisible = IsBraceVisible(result.Ct);
            result.DetailsOnStud.IsVisible = false;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;
           
            return result;
        }

        /// <summary>
        /// The configuration argument is not consulted. Ridge, brace and horizontal nogging
        /// visibility all reduce to IsConcreteVisible, so every configuration type gets the same
        /// answer.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// The result is false when the concrete tool is active and OPEN_ALL_TREE is false. It is
        /// true when the concrete tool is inactive or OPEN_ALL_TREE is true. Both are read at call
        /// time, so nodes built earlier keep the value computed when they were built.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            if (GLOBAL_STATE.IsConcreteTool() && (GLOBAL_SETTINGS.OPEN_ALL_TREE==false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the siding tree for ft, so the siding host branch has already run, and then
        /// applies batten preview keys to every host. Floor and roof hosts get _Batten icons and
        /// hide Nogging2 and the L and T connections. Wall hosts get horizontal-nailer captions and
        /// icons.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM result = GetSidingInfo(ft);
            result.Ct = ConfigurationType.Batting;
            result.CommonSettings.PreviewResourceImage = @"SidingWallFrame";
            // Overwritten for every host further down: floor and roof hosts get Horizontal Nailer,
            // and wall hosts get the localized nailer caption.
            result.Nogging.DisplayName = @"Horizontal Siding";

            // Every framing, nogging and connection node gets BattenOpeningFrame as its stored
            // key. GetPreviewImage builds its stud-specific keys for Ct Batting with the
            // Horizontal Nailer prefix instead.
            result.WindowFraming.PreviewResourceImage = @"BattenOpeningFrame";
            result.DoorFraming.PreviewResourceImage = @"BattenOpeningFrame";
            result.OpeningFraming.PreviewResourceImage = @"BattenOpeningFrame";
            result.Nogging.PreviewResourceImage = @"BattenOpeningFrame";
            result.Nogging2.PreviewResourceImage = @"BattenOpeningFrame";
            result.VerticalNogging.PreviewResourceImage = @"BattenOpeningFrame";
            result.LConnection.PreviewResourceImage = @"BattenOpeningFrame";
            result.TConnection.PreviewResourceImage = @"BattenOpeningFrame";
            result.FConnection.PreviewResourceImage = @"BattenOpeningFrame";
            result.VConnection.PreviewResourceImage = @"BattenOpeningFrame";

            switch (ft)
            {
                // Wall hosts take no action here; their batten changes come in the if block after
                // the switch.
                case FrameHostType.WallFrame:
                    {
                        break;
                    }
                default:
                    {
                        string frameType = "Floor";
                        if (ft == FrameHostType.RoofFrame)
                        {
                            frameType = "Roof";
                        }
                        result.CommonSettings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Common_Settings.png";
                        result.WallFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Wall_Framing.png";
                        result.WindowFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Window_Framing.png";
                        result.DoorFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Door_Framing.png";
                        result.OpeningFraming.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Opening_Framing.png";
                        result.LConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\L_Connections.png";
                        result.TConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\T_Connections.png";
                        result.FConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Free_End_Connection.png";
                        result.VConnection.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\V_Connections.png";
                        result.Ridge.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Ridge.png";
                        result.Nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Noging.png";
                        result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Noging.png";
                        // VerticalNogging's icon comes from the plain FloorFrame or RoofFrame
                        // folder rather than the _Batten one, so a RoofFrame host gets
                        // RoofFrame\ContinuousNoging.png under the Tree folder.
                        result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "Frame\\ContinuousNoging.png";
                        result.Brace.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" +
                            frameType + "_Batten\\Bracing.png";
                        result.CommonSettings.PreviewResourceImage = @"BattenWallFrame";
                        result.Nogging.DisplayName = "Horizontal Nailer";
                        // The L, T and free-end connections switch to the BattenFreeEnd preview,
                        // and VConnection keeps BattenOpeningFrame.
                        result.LConnection.PreviewResourceImage = @"BattenFreeEnd";
                        result.TConnection.PreviewResourceImage = @"BattenFreeEnd";
                        result.FConnection.PreviewResourceImage = @"BattenFreeEnd";

                        result.WallFraming.IsVisible = true;
                        result.LConnection.IsVisible = false;
                        result.FConnection.IsVisible = true;
                        result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                        result.TConnection.IsVisible = false;
                        // Floor and roof batten trees hide Nogging2, which the siding step had
                        // shown.
                        result.Nogging2.IsVisible = false;

                        result.VerticalNogging.IsVisible = true;
                        break;
                    }
            }
            // Wall hosts take the horizontal-nailer captions and icons, and CommonSettings uses
            // the HorizontalNailer nogging icon with the HorizontalNailerWallFrame preview.
            // Nogging's icon is set twice in a row, and HorizontalNailer\Noging.png is the value
            // that remains.
            if (ft == FrameHostType.WallFrame)
            {
                result.VerticalNogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                result.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                result.Nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                result.Nogging.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                result.CommonSettings.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                result.Nogging2.ResourceImage = @"pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                result.CommonSettings.PreviewResourceImage = @"HorizontalNailerWallFrame";
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            }
            // Applies to all hosts. It replaces the vertical-siding or longitudinal-flooring
            // caption that GetSidingInfo set.
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return result;
        }
        /// <summary>
        /// Copies Ct, Ft and all twenty node references onto TreeInfo, so both instances then share
        /// the same node objects and no node is cloned. A null target is ignored. The host-type
        /// constructor uses this to adopt floor or roof nodes.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo == null) { return; }
            TreeInfo.Ct = Ct;
            TreeInfo.Ft = Ft;
            TreeInfo.CommonSettings = CommonSettings;
            TreeInfo.WallFraming = WallFraming;
            TreeInfo.WindowFraming = WindowFraming;
            TreeInfo.DoorFraming = DoorFraming;
            TreeInfo.OpeningFraming = OpeningFraming;
            TreeInfo.LConnection = LConnection;
            TreeInfo.TConnection = TConnection;
            TreeInfo.FConnection = FConnection;
            TreeInfo.VConnection = VConnection;
            TreeInfo.Ridge = Ridge;
            TreeInfo.Nogging = Nogging;
            TreeInfo.Nogging2 = Nogging2;
            TreeInfo.VerticalNogging = VerticalNogging;
            TreeInfo.Brace = Brace;
            TreeInfo.CutOpenings = CutOpenings;
            TreeInfo.HorAdditionalElements = HorAdditionalElements;
            TreeInfo.VerAdditionalElements = VerAdditionalElements;
            TreeInfo.VertHolesElements = VertHolesElements;
            TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
            TreeInfo.DetailsOnStud = DetailsOnStud;
        }
        /// <summary>
        /// Set custom shortcut names to tab;
        /// </summary>
        /// <param name="TreeTabs"></param>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // Each tab TAG maps to one node, and only the first tab with a given TAG is updated; a
            // missing TAG changes nothing. Each lookup has its own try block, so one failure does
            // not stop the rest. A null TreeTabs makes every FirstOrDefault throw, so every step
            // is skipped.
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);

            }
            catch { }
            try
            {
                // Bridging tabs receive the same caption, icon and visibility as the nogging tabs,
                // so a tree with both shows them alike.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);

            }
            catch { }
            try
            {
                // The tab TAG is VerHoleElements while the property is VertHolesElements. The
                // strings in this method must match the tabs' TAG values, not the property names.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);

            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);

            }
            catch { }
        }
        /// <summary>
        /// Writes the caption and icon onto the tab. With OPEN_ALL_TREE true, the tab keeps
        /// whatever IsVisible it already had. Any exception, such as the one a null nodeInfo
        /// causes, is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode == null) { return; }
                realNode.Name = nodeInfo.DisplayName;
                realNode.ImageResourceName = nodeInfo.ResourceImage;
                if (GLOBAL_SETTINGS.OPEN_ALL_TREE==false)
                {
                    realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch { }
        }


        /// <summary>
        /// Returns a preview key made of a configuration prefix and a stud-specific suffix. The
        /// OpeningFraming and WindowFraming tags share the window keys, and DoorFraming has its
        /// own. Other tags go by stud type, with the tag itself used only for BottomStud and
        /// NoggingStud. Every branch returns, so the last line runs only when the try block throws.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // The prefix by Ct is VerticalSiding; Log for both WoodLog and Siding; Horizontal
            // Nailer, with a space, for Batting; Floor for Wood on any non-wall host; and empty
            // otherwise. For example, Ct Batting with a TopStud gives Horizontal
            // NailerWallFraming_Top_Plate.
            string frameType = "";
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    frameType = "VerticalSiding";    break;
                case ConfigurationType.WoodLog:                
                case ConfigurationType.Siding:
                    frameType = "Log";
                    break;
                case ConfigurationType.Batting:
                    frameType = "Horizontal Nailer";
                    break;
                case ConfigurationType.Wood:
                    if (Ft!= FrameHostType.WallFrame)
                    {
                        frameType = "Floor";
                    }
                    break;
            }
            try
            {
                switch (tag)
                {
                    case "OpeningFraming":
                   case "WindowFraming":
                        switch (studType)
                        {
                            // TopSupportHeaderStud and HeaderStud share the header key. For
                            // example, Ct Wood on a floor host with a KingStud gives
                            // FloorWindowFraming_King_Studs.
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:                              
                                return frameType + "WindowFraming_Header";
                            case StudType.KingStud:
                                return frameType + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return frameType + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return frameType + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return frameType + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return frameType + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                
                                return frameType + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return frameType + "WindowFraming_Bottom_Trimmer_Studs";
                            default:
                                // Unlisted stud types fall back to the node's stored key, and
                                // frameType is not added to it.
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch (studType)
                        {                            
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:                              
                                return frameType + "DoorFraming_Header";
                            case StudType.KingStud:
                                return frameType + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                // Door sills reuse the window sill key, so a log configuration
                                // gets LogWindowFraming_Sill.
                                return frameType + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return frameType + "DoorFraming_Trimmer_Studs";                            
                            case StudType.TopTrimmerStud:
                                return frameType + "DoorFraming_Top_Trimmer_Studs";                            
                            case StudType.TopCrippleStud:
                                return frameType + "DoorFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                            // Bottom trimmer and bottom cripple studs have no door key, so, like
                            // any unlisted stud type, they take the DoorFraming node's stored
                            // preview.
                            case StudType.BottomCripleStud:
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return frameType + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // For bottom plates the tag selects the variant: Bottom_Plate_Cut,
                                // Bottom_Plate__Not_Cut (with two underscores), or the plain
                                // bottom-plate key for any other tag.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return frameType + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return frameType + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return frameType + "WallFraming_Bottom_Plate";
                                }
                            // Nogging keys are the prefix plus the tag itself, so Floor and
                            // Nogging give FloorNogging, and a null tag leaves only the prefix.
                            case StudType.NoggingStud:
                                return frameType + tag;
                            case StudType.VerticalStud:
                                return frameType + "WallFraming_Vertical_Stud";
                            default:
                                // Any other stud type under a generic tag gets the prefix plus
                                // OpeningFrame, which is the bare OpeningFrame key when the prefix
                                // is empty.
                                return frameType + "OpeningFrame";
                        }
                }

            }
            catch { }
            // Reached only after an exception inside the switch, for example from a null
            // WindowFraming or DoorFraming node.
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Set current tab names for settings view
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            // Renames the rule providers inside each tab through GetTabName, using the current Ct
            // and the given material and falling back to each provider's GroupName. Try blocks at
            // the method, tab and nested-list levels mean a failing tab is skipped while the
            // remaining tabs are still renamed.
            try
            {
                if (treeTabs == null) { return; }
                foreach (NameIRuleParameterProviderExtended tab in treeTabs)
                {
                    try
                    {
                        if (tab?.RuleParamProvider == null)
                        {
                            continue;
                        }
                        // Tabs with these TAGs keep their existing provider names and are not
                        // walked at all.
                        if ((tab.TAG == @"DetailsOnHorElements" || tab.TAG == @"VerHoleElements" ||
                            tab.TAG == @"DetailsOnStud" || tab.TAG == @"AdditionalDetails" || tab.TAG == @"HorAdditionalElements"))
                        { continue; }

                        foreach (DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.IRuleParameterExtendedProvider provider in tab.RuleParamProvider)
                        {
                            // Providers tagged CustomDisplayName are skipped entirely, including
                            // the nested pass below.
                            if (provider.TAG == @"CustomDisplayName")
                            {
                                continue;
                            }
                            // These three tags keep their names here but, unlike
                            // CustomDisplayName, still reach the nested pass below. That pass's
                            // own skip list does not include JoinedOpeningBottomTrimmer or
                            // JoinedTrimmerCustomType.
                            if (provider.TAG != "CustomHeaderSill" && provider.TAG != "JoinedOpeningBottomTrimmer" && provider.TAG != "JoinedTrimmerCustomType")
                            {
                                string name = this.GetTabName(this.Ct, provider.TAG, provider.GroupName, provider.StudsType, mt);

                                // Nogging-style providers keep a number in their name.
                                // NoggingInfoVM appends the text GetRomanNumberFromIndexSkipFirst
                                // returns for its Index, NoggingBlockVm appends its
                                // GetIndexString, and the first matching case is used.
                                switch (provider)
                                {
                                    case NoggingInfoVM noggingProvider:
                                        provider.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingProvider.Index);
                                        break;
                                    case NoggingBlockVm noggingProvider:
                                        provider.DisplayName = name + noggingProvider.GetIndexString();
                                        break;
                                    default:
                                        provider.DisplayName = name;
                                        break;
                                }
                            }

                            // Double-tab providers hold further providers inside their parameter
                            // values, and each of those is named the same way. An exception ends
                            // the walk for this provider only, and the outer loop carries on.
                            if (provider is DoubleTabOpeningRuleParameterProviderBase doubleTabNogging)
                            {
                                try
                                {
                                    foreach (RuleParameterExtended nogging in (doubleTabNogging).RuleParameters)
                                    {
                                        // ValueObject is cast with as, so any value that is not
                                        // this collection type becomes null and is skipped.
                                        ObservableCollectionEx<IRuleParameterExtendedProvider> noggings = nogging.ValueObject as ObservableCollectionEx<IRuleParameterExtendedProvider>;
                                        if (noggings == null) { continue; }
                                        foreach (IRuleParameterExtendedProvider nog in noggings)
                                        {
                                            if (nog == null)
                                            {
                                                continue;
                                            }
                                            if (nog.TAG == "CustomHeaderSill" || nog.TAG == "CustomDisplayName")
                                            {
                                                continue;
                                            }
                                            string nestedName = this.GetTabName(this.Ct, nog.TAG, nog.GroupName, nog.StudsType, mt);
                                            switch (nog)
                                            {
                                                case NoggingInfoVM noggingProvider:
                                                    nog.DisplayName = nestedName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingProvider.Index);
                                                    break;
                                                case NoggingBlockVm noggingProvider:
                                                    nog.DisplayName = nestedName + noggingProvider.GetIndexString();
                                                    break;
                                                default:
                                                    nog.DisplayName = nestedName;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Looks a name up only for a valid stud type. An INVALID stud type, a null, empty or
        /// whitespace result, or any exception from the lookup all yield defaultValue. For example,
        /// a provider with StudType INVALID and GroupName G is named G.
        /// </summary>
        private string GetTabName(DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    string value = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (string.IsNullOrWhiteSpace(value) == false)
                    {
                        return value;
                    }
                }
            }
            catch
            {}
            return defaultValue;
        }
    }
}
