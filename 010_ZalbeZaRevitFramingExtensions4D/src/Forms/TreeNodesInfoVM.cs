/*
 * Builds the captions, tree icons, preview-image names and visibility flags for the nodes of a
 * framing settings tree, and applies them. A TreeNodesInfoVM holds one TreeNodeInfoVM per node.
 * Static factories produce a variant per frame host (floor, roof) or per configuration type (log,
 * nailer, siding, vertical siding, batten); several of them call another factory and then
 * overwrite selected nodes. The SetTo overloads copy this data either into another TreeNodesInfoVM
 * or onto live tab objects matched by TAG, and SetTabNames renames the rule-parameter providers
 * inside those tabs. GetPreviewImage maps a tab tag and stud type to a preview-image name whose
 * prefix depends on the configuration type. Global state and settings (roof mode, concrete tool,
 * open-all-tree) are read when these methods run, so results depend on the moment of the call.
 */
using ZalbeZa.Revit.FramingExtensions4D.Classes.Mark;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using ZalbeZa.Revit.FramingExtensions4D.Forms.RP;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Text;
using DefaultConfig = ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms
{
	/// <summary>
	/// Each instance creates its own node objects in the field initializers. Factories then edit
	/// those objects in place, while SetTo(TreeNodesInfoVM) and the property setters can make two
	/// instances share them.
	/// </summary>
	public class TreeNodesInfoVM
	{
		/// <summary>
		/// Frame host the node set was built for. GetPreviewImage reads it to choose the Floor
		/// prefix for wood sets, and SetTo copies it to the target.
		/// </summary>
		public FrameHostType Ft
		{
			get => _ft;
			set => _ft = value;
		}
		/// <summary>
		/// Stays at the enum's default value until a factory, SetTo or the Ct setter assigns it.
		/// The (ft, mt) constructor assigns it only for hosts other than WallFrame, through the
		/// copied floor or roof set.
		/// </summary>
		DefaultConfig.Config.ConfigurationType _ct;
		/// <summary>
		/// GetPreviewImage and SetTabNames both read this value to decide which names to produce.
		/// </summary>
		public DefaultConfig.Config.ConfigurationType Ct
		{
			get => _ct;
			set => _ct = value;
		}

		/// <summary>
		/// Defaults to FloorFrame, so an instance from the parameterless constructor reports a
		/// floor host until Ft is set.
		/// </summary>
		FrameHostType _ft = FrameHostType.FloorFrame;
		/// <summary>
		/// These initializers run before any constructor body. Each node gets a caption looked up
		/// through FramingLocalizationUtils, a WPF pack URI into this assembly's Tree images, and
		/// two tag strings.
		/// </summary>
		TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
		public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }

		/// <summary>
		/// Starts with a fixed English caption that the parameterless constructor body replaces, so
		/// every instance ends up with a host-dependent wall caption instead.
		/// </summary>
		TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
		public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }

		TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
		public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

		TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
		public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

		TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
		public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }

		TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
		public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }

		TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
		public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }

		TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
		public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }

		TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
		public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }

		TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
		public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }

		/// <summary>
		/// Nogging and Nogging2 share the third argument but differ in the fourth. SetTo(tabs)
		/// pushes Nogging onto tabs tagged Nogging or Bridging, and Nogging2 onto tabs tagged
		/// Nogging2 or Bridging2.
		/// </summary>
		TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
		public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }

		TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
		public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

		TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
		public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

		TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
		public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

		TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
		public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

		TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
		public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }

		/// <summary>
		/// Starts with the same icon as VertHolesElements and the same last argument as
		/// DetailsOnHorElements. The floor and roof factories give it its own caption and the
		/// DetailsOnHorizontal icon from their folder.
		/// </summary>
		TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
		public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

		TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
		public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

		TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
		public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

		TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
		public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }
		/// <summary>
		/// Reads GLOBAL_STATE at construction time, so the wall caption reflects the host mode
		/// active when the instance is made, not the Ft assigned later.
		/// </summary>
		public TreeNodesInfoVM()
		{
			// Joins the current host's name from GLOBAL_STATE and the localized Framing word with
			// one space.
			_wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
			// Roof Frame
			if (GLOBAL_STATE.IsRoof())
			{
				// In roof mode the composed caption is discarded and a single roof-specific
				// caption is used instead.
				_wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
			}
			// Reassigns the connection captions after the field initializers. FConnection ends up
			// with the globalCaptionFConnection string rather than the free-end key used in its
			// initializer.
			LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
			TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
			VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
			FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
		}
		/// <summary>
		/// Runs the parameterless constructor first. For any host other than WallFrame it then
		/// copies in the nodes of a freshly built floor or roof set, replacing every node created
		/// by this instance's own initializers. The material changes only the nogging icons and
		/// tags, and only for steel.
		/// </summary>
		public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
		{
			Ft = ft;
			switch (ft)
			{

				case FrameHostType.FloorFrame:
					{
						// SetTo copies references, so this instance now holds the floor set's node
						// objects and its Wood Ct. The temporary floor instance is not kept
						// anywhere, so nothing else shares these nodes.
						TreeNodesInfoVM.GetFloorInfo().SetTo(this);
						break;
					}
				case FrameHostType.RoofFrame:
					{
						// Roof hosts copy the roof set instead, with RoofFrame icons and
						// Roof-prefixed preview names.
						TreeNodesInfoVM.GetRoofInfo().SetTo(this);
						break;
					}
				case FrameHostType.WallFrame:
					{
						// Wall hosts keep the nodes made by this instance's own initializers, and
						// Ct is not assigned.
						break;
					}
				// Any host value other than the three named ones falls back to the floor layout.
				default:
					{
						TreeNodesInfoVM.GetFloorInfo().SetTo(this);
						break;
					}
			}
			// By this point _nogging and _nogging2 are already the nodes copied from the floor or
			// roof set, when one was copied. For non-wall hosts the bridging icons set here are
			// overwritten again below, so they survive only on a steel WallFrame set.
			if (mt == StructuralMaterialType.Steel)
			{
				_nogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
				_nogging.TAG = "Nogging";
				_nogging.PreviewResourceImage = "Bridging";


				_nogging2.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
				_nogging2.TAG = "Nogging";
			}
			// Applied for every material and host. It replaces the Floor- or Roof-prefixed preview
			// name that GetFloorInfo or GetRoofInfo gave Nogging2.
			_nogging2.PreviewResourceImage = "Bridging";
			if (ft != FrameHostType.WallFrame)
			{
				// The enum name becomes a folder name, e.g. RoofFrame gives
				// ...\Tree\RoofFrame\Noging.png. For FloorFrame the two paths equal what
				// GetFloorInfo already set.
				string fr = ft.ToString();
				_nogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + fr + "\\Noging.png";
				// Nogging2 takes the continuous-nogging icon for these hosts, so a steel floor or
				// roof shows the same nogging icons as a wood one.
				_nogging2.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + fr + "\\ContinuousNoging.png";
			}
		}

		/// <summary>
		/// Builds a wood floor set from a parameterless instance. Nested initializers such as
		/// CommonSettings = { ResourceImage = ... } set ResourceImage on the node the property
		/// already holds rather than creating a new node. Captions and tags from the field
		/// initializers and the constructor are therefore kept.
		/// </summary>
		public static TreeNodesInfoVM GetFloorInfo()
		{
			TreeNodesInfoVM TreeInfo = new TreeNodesInfoVM()
			{
				Ft = FrameHostType.FloorFrame,
				Ct = DefaultConfig.Config.ConfigurationType.Wood,
				CommonSettings =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png"
				},
				WallFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png"
				},
				WindowFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png"
				},
				DoorFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png"
				},
				OpeningFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png"
				},
				LConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png"
				},
				TConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png"
				},
				FConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png"
				},
				VConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png"
				},
				Ridge =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png"
				},
				Nogging =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png"
				},
				Nogging2 =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png"
				},
				VerticalNogging =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png"
				},
				Brace =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png"
				},
				HorAdditionalElements =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png"
				},
				VerAdditionalElements =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png"
				},
				CutOpenings =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png"
				},
				DetailsOnHorElements =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png"
				},
				DetailsOnStud =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png"
				},
				VertHolesElements =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png"
				}
			};
			// CommonSettings gets a complete preview name and is left out of the prefixing below,
			// so it does not become FloorFloorWallFrame.
			TreeInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";

			// AdditionalElements
			TreeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");

			// Details

			TreeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
			// Floor-specific localization keys for the detail and service-hole captions.
			// GetRoofInfo uses these same keys.
			TreeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");

			// ServiceHoles
			TreeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
			TreeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

			TreeInfo.WindowFraming.IsVisible = true;
			// Floor sets show window framing and ridge, and hide door framing and L, T and V
			// connections. FConnection is not touched and keeps whatever visibility its node
			// already has.
			TreeInfo.DoorFraming.IsVisible = false;
			TreeInfo.Ridge.IsVisible = true;
			TreeInfo.LConnection.IsVisible = false;
			TreeInfo.TConnection.IsVisible = false;
			TreeInfo.VConnection.IsVisible = false;
			TreeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");




			// Preview Image

			string prefix = "Floor";

			// Prepends Floor to each listed node's current preview name, e.g. OpeningFrame becomes
			// FloorOpeningFrame. Every call works on a fresh instance, so a name is prefixed only
			// once. Brace and the detail and hole nodes are not in the list and keep unprefixed
			// names.
			TreeInfo.WallFraming.PreviewResourceImage = prefix + TreeInfo.WallFraming.PreviewResourceImage;
			TreeInfo.WindowFraming.PreviewResourceImage = prefix + TreeInfo.WindowFraming.PreviewResourceImage;
			TreeInfo.DoorFraming.PreviewResourceImage = prefix + TreeInfo.DoorFraming.PreviewResourceImage;
			TreeInfo.OpeningFraming.PreviewResourceImage = prefix + TreeInfo.OpeningFraming.PreviewResourceImage;
			TreeInfo.LConnection.PreviewResourceImage = prefix + TreeInfo.LConnection.PreviewResourceImage;
			TreeInfo.TConnection.PreviewResourceImage = prefix + TreeInfo.TConnection.PreviewResourceImage;
			TreeInfo.FConnection.PreviewResourceImage = prefix + TreeInfo.FConnection.PreviewResourceImage;
			TreeInfo.VConnection.PreviewResourceImage = prefix + TreeInfo.VConnection.PreviewResourceImage;
			TreeInfo.Ridge.PreviewResourceImage = prefix + TreeInfo.Ridge.PreviewResourceImage;
			TreeInfo.Nogging.PreviewResourceImage = prefix + TreeInfo.Nogging.PreviewResourceImage;
			TreeInfo.Nogging2.PreviewResourceImage = prefix + TreeInfo.Nogging2.PreviewResourceImage;
			TreeInfo.VerticalNogging.PreviewResourceImage = prefix + TreeInfo.VerticalNogging.PreviewResourceImage;
			return TreeInfo;

		}
		/// <summary>
		/// Built the same way as GetFloorInfo, but with RoofFrame icons, the RoofWallFrame common
		/// preview and a Roof prefix. The captions, including the floor caption keys, and the
		/// visibility choices are identical.
		/// </summary>
		public static TreeNodesInfoVM GetRoofInfo()
		{
			TreeNodesInfoVM TreeInfo = new TreeNodesInfoVM()
			{
				Ft = FrameHostType.RoofFrame,
				Ct = DefaultConfig.Config.ConfigurationType.Wood,
				CommonSettings =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png"
				},
				WallFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png"
				},
				WindowFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png"
				},
				DoorFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png"
				},
				OpeningFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png"
				},
				LConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png"
				},
				TConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png"
				},
				FConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png"
				},
				VConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png"
				},
				Ridge =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png"
				},
				Nogging =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png"
				},
				Nogging2 =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png"
				},
				VerticalNogging =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png"
				},
				Brace =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png"
				},
				HorAdditionalElements =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png"
				},
				VerAdditionalElements =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png"
				},
				CutOpenings =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png"
				},
				DetailsOnHorElements =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png"
				},
				DetailsOnStud =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png"
				},
				VertHolesElements =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png"
				}
			};
			TreeInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
			// AdditionalElements
			TreeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");

			// Details
			TreeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
			TreeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");

			// ServiceHoles
			TreeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
			TreeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

			// Roof visibility mirrors the floor set exactly.
			TreeInfo.WindowFraming.IsVisible = true;
			TreeInfo.DoorFraming.IsVisible = false;
			TreeInfo.Ridge.IsVisible = true;
			TreeInfo.LConnection.IsVisible = false;
			TreeInfo.TConnection.IsVisible = false;
			TreeInfo.VConnection.IsVisible = false;
			TreeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");





			// Preview Image
			string prefix = "Roof";

			// For example, OpeningFrame becomes RoofOpeningFrame. GetPreviewImage, by contrast,
			// uses the Floor prefix for wood sets on any non-wall host, roof included.
			TreeInfo.WallFraming.PreviewResourceImage = prefix + TreeInfo.WallFraming.PreviewResourceImage;
			TreeInfo.WindowFraming.PreviewResourceImage = prefix + TreeInfo.WindowFraming.PreviewResourceImage;
			TreeInfo.DoorFraming.PreviewResourceImage = prefix + TreeInfo.DoorFraming.PreviewResourceImage;
			TreeInfo.OpeningFraming.PreviewResourceImage = prefix + TreeInfo.OpeningFraming.PreviewResourceImage;
			TreeInfo.LConnection.PreviewResourceImage = prefix + TreeInfo.LConnection.PreviewResourceImage;
			TreeInfo.TConnection.PreviewResourceImage = prefix + TreeInfo.TConnection.PreviewResourceImage;
			TreeInfo.FConnection.PreviewResourceImage = prefix + TreeInfo.FConnection.PreviewResourceImage;
			TreeInfo.VConnection.PreviewResourceImage = prefix + TreeInfo.VConnection.PreviewResourceImage;
			TreeInfo.Ridge.PreviewResourceImage = prefix + TreeInfo.Ridge.PreviewResourceImage;
			TreeInfo.Nogging.PreviewResourceImage = prefix + TreeInfo.Nogging.PreviewResourceImage;
			TreeInfo.Nogging2.PreviewResourceImage = prefix + TreeInfo.Nogging2.PreviewResourceImage;
			TreeInfo.VerticalNogging.PreviewResourceImage = prefix + TreeInfo.VerticalNogging.PreviewResourceImage;
			return TreeInfo;
		}
		/// <summary>
		/// Starts from a wall-frame set built by the (ft, mt) constructor with the default wood
		/// material, so no floor or roof nodes are copied and Nogging2 carries the Bridging
		/// preview. The object initializer runs after that constructor, so Ct becomes WoodLog and
		/// the Log-folder icons and LogOpeningFrame previews listed here override the constructor's
		/// values. GetSidingInfo, and through it GetVerticalSidingInfo and GetBattenInfo, all build
		/// on this result.
		/// </summary>
		public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
		{
			TreeNodesInfoVM TreeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame)
			{
				Ct = DefaultConfig.Config.ConfigurationType.WoodLog,
				CommonSettings =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png",
					PreviewResourceImage = "LogWallFrame"
				},


				WallFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png"
				},
				WindowFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png",
					PreviewResourceImage = "LogOpeningFrame"
				},
				DoorFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png",
					PreviewResourceImage = "LogOpeningFrame"
				},
				OpeningFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png",
					PreviewResourceImage = "LogOpeningFrame"
				},
				LConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png"
				},
				TConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png"
				},
				FConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png"
				},
				VConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png"
				},
				Ridge =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png"
				},
				Nogging =
				{
					PreviewResourceImage = "LogOpeningFrame",
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png"
				},
				Nogging2 =
				{
					PreviewResourceImage = "LogOpeningFrame",
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png"
				},
				VerticalNogging =
				{
					PreviewResourceImage = "LogOpeningFrame",
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png"
				}
			};

			// Name
			TreeInfo.Nogging.DisplayName = "Wood Log";

			// Images
			TreeInfo.Brace.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";

			// Visibility
			TreeInfo.Brace.IsVisible = false;
			// Log walls hide ridge, brace, service holes and both detail nodes. They show all four
			// connection types and both additional-element nodes.
			TreeInfo.Ridge.IsVisible = false;
			TreeInfo.LConnection.IsVisible = true;
			TreeInfo.TConnection.IsVisible = true;
			TreeInfo.VConnection.IsVisible = true;
			TreeInfo.FConnection.IsVisible = true;
			TreeInfo.CutOpenings.IsVisible = false;
			TreeInfo.HorAdditionalElements.IsVisible = true;
			TreeInfo.DetailsOnStud.IsVisible = false;
			TreeInfo.VerAdditionalElements.IsVisible = true;
			TreeInfo.VertHolesElements.IsVisible = false;
			TreeInfo.DetailsOnHorElements.IsVisible = false;


			// PreviewImage
			TreeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
			// The connection nodes reuse the generic log opening preview instead of any
			// connection-specific picture.
			TreeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
			TreeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
			TreeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
			TreeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
			// Replaces the Log-folder Noging.png from the initializer with the generic tree
			// Noging.png icon.
			TreeInfo.Nogging2.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
			return TreeInfo;
		}
		/// <summary>
		/// Like GetLogInfo, it starts from a wall-frame set, but it takes its configuration type
		/// from cf and its icons from the Nail folder. Within this method only CommonSettings gets
		/// a new preview name; the others keep the wall-frame defaults.
		/// </summary>
		public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, DefaultConfig.Config.ConfigurationType cf)
		{
			// Passing WallFrame keeps the constructor from copying floor or roof nodes, so the
			// Nail icons below land on this instance's own nodes.
			TreeNodesInfoVM TreeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame)
			{
				Ct = cf,
				CommonSettings =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png",
					PreviewResourceImage = "NailerWallFrame"
				},

				WallFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png"
				},
				WindowFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png"
				},
				DoorFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png"
				},
				OpeningFraming =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png"
				},
				LConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png"
				},
				TConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png"
				},
				FConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png"
				},
				VConnection =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png"
				},
				Ridge =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png"
				},
				Nogging =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png"
				},
				Nogging2 =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png"
				},
				VerticalNogging =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png"
				},
				Brace =
				{
					ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png"
				}
			};

			// Visibility
			TreeInfo.Brace.IsVisible = false;
			// The node is hidden only when the concrete tool is active and OPEN_ALL_TREE is off,
			// as decided by IsConcreteVisible.
			TreeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(TreeInfo.Ct);

			// Nogging2 stays visible even when Nogging is hidden by the concrete check.
			TreeInfo.Nogging2.IsVisible = true;
			TreeInfo.TConnection.IsVisible = false;
			TreeInfo.DetailsOnStud.IsVisible = false;
			TreeInfo.CutOpenings.IsVisible = false;
			TreeInfo.HorAdditionalElements.IsVisible = true;
			TreeInfo.VerAdditionalElements.IsVisible = true;
			TreeInfo.VertHolesElements.IsVisible = false;
			TreeInfo.DetailsOnHorElements.IsVisible = false;
			// This later assignment overrides the false set above, so T connections end up visible
			// in the nailer set.
			TreeInfo.TConnection.IsVisible = true;


			return TreeInfo;
		}
		/// <summary>
		/// Builds on GetSidingInfo, which builds on GetLogInfo, so it inherits the siding captions
		/// and visibility. It then switches Ct to VerticalSiding and points the previews at
		/// VerticalSiding names. For non-wall hosts it overrides several flooring icons and
		/// previews that GetSidingInfo chose.
		/// </summary>
		public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
		{
			TreeNodesInfoVM TreeInfo = GetSidingInfo(ft);
			// Set after GetSidingInfo returns, replacing the Siding type assigned there.
			// GetPreviewImage then uses the VerticalSiding prefix for this set.
			TreeInfo.Ct = DefaultConfig.Config.ConfigurationType.VerticalSiding;
			TreeInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
			TreeInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
			TreeInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			TreeInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			TreeInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			TreeInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
			// Nogging2
			TreeInfo.Nogging2.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
			// Both nogging previews return to the log opening picture. This overrides the
			// NoggingNotAlternating preview that GetSidingInfo gives Nogging2 on walls.
			TreeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
			TreeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
			TreeInfo.VerticalNogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
			// The second assignment is the one that stays, so the vertical node ends with
			// VerticalNoging.png, and CommonSettings then takes the same icon.
			TreeInfo.VerticalNogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
			TreeInfo.CommonSettings.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";

			return TreeInfo;
		}
		/// <summary>
		/// Builds on the log set and relabels the horizontal and vertical nogging nodes as siding.
		/// It then splits by host: walls keep log icons with log previews, while floor and roof
		/// hosts are redrawn as flooring with icons from a Floor_Flooring or Roof_Flooring folder.
		/// Both paths end with the same visibility block.
		/// </summary>
		public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
		{
			TreeNodesInfoVM TreeInfo = GetLogInfo(ft);
			// Overwrites WoodLog from GetLogInfo. With Siding, GetPreviewImage still uses the Log
			// prefix.
			TreeInfo.Ct = DefaultConfig.Config.ConfigurationType.Siding;

			// PreviewImage
			TreeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
			TreeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
			TreeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

			// Wall hosts keep log-style connections: L, T and free-end connections are shown, and
			// the ridge follows the concrete-tool check.
			if (ft == FrameHostType.WallFrame)
			{
				TreeInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
				TreeInfo.VerticalNogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
				// Nogging2
				TreeInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
				TreeInfo.Nogging2.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
				// Overrides the VerticalSiding\Noging.png assigned a few lines above, so the
				// vertical node ends with VerticalNoging.png.
				TreeInfo.VerticalNogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";

				// PreviewImage
				TreeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
				TreeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.LConnection.IsVisible = true;
				TreeInfo.FConnection.IsVisible = true;
				TreeInfo.Ridge.IsVisible = IsRidgeVisible(TreeInfo.Ct);
				TreeInfo.TConnection.IsVisible = true;
			}
			if (ft != FrameHostType.WallFrame)
			{
				// Every non-wall host except RoofFrame uses the Floor caption. FloorFrame gives
				// ...\Tree\Floor_Flooring\Wall_Framing.png, and RoofFrame gives
				// ...\Tree\Roof_Flooring\Wall_Framing.png.
				string FrameHostCaption = "Floor";
				if (ft == FrameHostType.RoofFrame)
					FrameHostCaption = "Roof";
				TreeInfo.CommonSettings.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Common_Settings.png";
				TreeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
				TreeInfo.WallFraming.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Wall_Framing.png";
				TreeInfo.WindowFraming.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Window_Framing.png";
				// Window, door and opening framing all share the LogOpeningFrame preview on
				// flooring hosts.
				TreeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.DoorFraming.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Door_Framing.png";
				TreeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.OpeningFraming.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Opening_Framing.png";
				TreeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.LConnection.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\L_Connections.png";
				TreeInfo.TConnection.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\T_Connections.png";
				TreeInfo.FConnection.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Free_End_Connection.png";
				TreeInfo.VConnection.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\V_Connections.png";
				TreeInfo.Ridge.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Ridge.png";
				TreeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
				// Both horizontal flooring nodes reuse the flooring folder's Common_Settings icon.
				TreeInfo.Nogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Common_Settings.png";
				TreeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.Nogging2.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Common_Settings.png";
				TreeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
				TreeInfo.VerticalNogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\FLFlooring.png";
				// A fixed English caption, unlike the localized captions given to Nogging and
				// VerticalNogging below.
				TreeInfo.Nogging2.DisplayName = "Flooring";

				// Images
				TreeInfo.Brace.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Flooring\\Bracing.png";

				// PreviewImage
				TreeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

				// Visibility
				TreeInfo.WallFraming.IsVisible = true;
				// Flooring shows window framing, free-end connections, Nogging2 and the vertical
				// node. It hides door framing, L, T and V connections and brace, while ridge and
				// the transverse node follow the concrete-tool check.
				TreeInfo.WindowFraming.IsVisible = true;
				TreeInfo.DoorFraming.IsVisible = false;
				TreeInfo.LConnection.IsVisible = false;
				TreeInfo.FConnection.IsVisible = true;
				TreeInfo.Ridge.IsVisible = IsRidgeVisible(TreeInfo.Ct);
				TreeInfo.VConnection.IsVisible = false;
				TreeInfo.TConnection.IsVisible = false;
				TreeInfo.Nogging2.IsVisible = true;
				TreeInfo.Brace.IsVisible = false;
				TreeInfo.VerticalNogging.IsVisible = true;
				TreeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(TreeInfo.Ct);

				// Captions for the two flooring directions: the vertical node becomes longitudinal
				// flooring and Nogging transverse flooring, replacing the siding captions set
				// above.
				TreeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
				TreeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");

				// These icons come from the plain FloorFrame or RoofFrame folder, not the
				// _Flooring one, e.g. ...\Tree\RoofFrame\AddVer.png.
				TreeInfo.VerAdditionalElements.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + FrameHostCaption + "Frame\\AddVer.png";
				TreeInfo.HorAdditionalElements.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + FrameHostCaption + "Frame\\AddHor.png";

				TreeInfo.CutOpenings.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + FrameHostCaption + "Frame\\CutOpenings.png";

			}

			// Visibility
			TreeInfo.CutOpenings.IsVisible = true;
			// Runs for every host after the branch. Ridge is recomputed here, with the same
			// IsConcreteVisible result the branches used.
			TreeInfo.Ridge.IsVisible = IsRidgeVisible(TreeInfo.Ct);

			TreeInfo.HorAdditionalElements.IsVisible = true;
			TreeInfo.VerAdditionalElements.IsVisible = true;
			// Brace visibility comes from the concrete check for every host. This replaces the
			// false set in GetLogInfo and in the flooring branch.
			TreeInfo.Brace.IsVisible = IsBraceVisible(TreeInfo.Ct);
			TreeInfo.DetailsOnStud.IsVisible = false;
			TreeInfo.VertHolesElements.IsVisible = false;
			TreeInfo.DetailsOnHorElements.IsVisible = false;





			return TreeInfo;
		}


		/// <summary>
		/// Returns IsConcreteVisible() whatever ct is. IsBraceVisible and
		/// IsHorizontalNoggingVisible do the same, so all three give one answer for any
		/// configuration.
		/// </summary>
		static bool IsRidgeVisible(DefaultConfig.Config.ConfigurationType ct)
		{
			return IsConcreteVisible();

		}
		static bool IsBraceVisible(DefaultConfig.Config.ConfigurationType ct)
		{
			return IsConcreteVisible();
		}
		static bool IsHorizontalNoggingVisible(DefaultConfig.Config.ConfigurationType ct)
		{
			return IsConcreteVisible();
		}
		/// <summary>
		/// True unless the concrete tool is active; even then it is true when
		/// GLOBAL_SETTINGS.OPEN_ALL_TREE is set. Both flags are read on every call, so a factory's
		/// result reflects the state at the moment it ran.
		/// </summary>
		public static bool IsConcreteVisible()
		{
			if (GLOBAL_STATE.IsConcreteTool() == false) return true;
			if (GLOBAL_SETTINGS.OPEN_ALL_TREE) return true;
			return false;
		}
		/// <summary>
		/// Builds on the siding set, and so on the log set. It switches Ct to Batting and points
		/// every opening, nogging and connection preview at BattenOpeningFrame before splitting by
		/// host. Floor and roof hosts get icons from a Floor_Batten or Roof_Batten folder, and
		/// walls get horizontal-nailer captions and icons. The vertical node's caption is reset for
		/// both paths at the end.
		/// </summary>
		public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
		{

			TreeNodesInfoVM TreeInfo = GetSidingInfo(ft);
			// Set before the branch, so the IsRidgeVisible calls below receive Batting.
			// GetPreviewImage uses the Batten prefix for this set.
			TreeInfo.Ct = DefaultConfig.Config.ConfigurationType.Batting;

			TreeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
			TreeInfo.Nogging.DisplayName = "Horizontal Siding";

			TreeInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
			TreeInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
			if (ft != FrameHostType.WallFrame)
			{
				string FrameHostCaption = "Floor";
				if (ft == FrameHostType.RoofFrame)
					FrameHostCaption = "Roof";
				// Non-wall icon paths follow ...\Tree\<Floor|Roof>_Batten\<name>.png, e.g.
				// RoofFrame gives ...\Tree\Roof_Batten\Common_Settings.png.
				TreeInfo.CommonSettings.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Common_Settings.png";
				TreeInfo.WallFraming.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Wall_Framing.png";
				TreeInfo.WindowFraming.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Window_Framing.png";
				TreeInfo.DoorFraming.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Door_Framing.png";
				TreeInfo.OpeningFraming.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Opening_Framing.png";
				TreeInfo.LConnection.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\L_Connections.png";
				TreeInfo.TConnection.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\T_Connections.png";
				TreeInfo.FConnection.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Free_End_Connection.png";
				TreeInfo.VConnection.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\V_Connections.png";
				TreeInfo.Ridge.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Ridge.png";
				TreeInfo.Nogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Noging.png";
				TreeInfo.Nogging2.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Noging.png";
				// The vertical node's icon is not taken from the _Batten folder; it uses
				// ContinuousNoging.png from FloorFrame or RoofFrame.
				TreeInfo.VerticalNogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "Frame\\ContinuousNoging.png";
				TreeInfo.Brace.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;" +
					"component\\Forms\\Resources\\Images\\Tree\\" + FrameHostCaption + "_Batten\\Bracing.png";

				TreeInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
				TreeInfo.Nogging.DisplayName = "Batten";

				// L, T and free-end connections switch to the BattenFreeEnd preview, while V
				// connection keeps BattenOpeningFrame.
				TreeInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
				TreeInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
				TreeInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";

				// Floor and roof battens hide L and T connections and Nogging2, and show wall
				// framing, free-end connections and the vertical node.
				TreeInfo.WallFraming.IsVisible = true;
				TreeInfo.LConnection.IsVisible = false;
				TreeInfo.FConnection.IsVisible = true;
				TreeInfo.Ridge.IsVisible = IsRidgeVisible(TreeInfo.Ct);
				TreeInfo.TConnection.IsVisible = false;
				TreeInfo.Nogging2.IsVisible = false;
				TreeInfo.VerticalNogging.IsVisible = true;

			}
			else
			{
				// Wall battens reuse the log secondary-nogging icon for the vertical node and are
				// captioned as horizontal nailers.
				TreeInfo.VerticalNogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
				TreeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
				TreeInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
				TreeInfo.Nogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
				// Overrides the generic Noging.png set on the line above, so Nogging ends with the
				// HorizontalNailer icon, which CommonSettings also uses.
				TreeInfo.Nogging.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
				TreeInfo.CommonSettings.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
				TreeInfo.Nogging2.ResourceImage = @"pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

				// Wall battens show L and free-end connections. T and V connections stay visible
				// as set by the siding and log sets.
				TreeInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
				TreeInfo.LConnection.IsVisible = true;
				TreeInfo.FConnection.IsVisible = true;
				TreeInfo.Ridge.IsVisible = IsRidgeVisible(TreeInfo.Ct);

			}
			// Name
			TreeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
			return TreeInfo;
		}


		/// <summary>
		/// Copies Ct, Ft and all twenty node references into TreeInfo, so afterwards both instances
		/// hold the same node objects and a change made through one shows in the other. A null
		/// target is ignored.
		/// </summary>
		public void SetTo(TreeNodesInfoVM TreeInfo)
		{
			if (TreeInfo != null)
			{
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
		}

		/// <summary>
		/// Pushes each node's caption, icon and, unless OPEN_ALL_TREE is on, visibility onto the
		/// first tab whose TAG matches; tabs with unlisted tags are left untouched. Each lookup has
		/// its own catch, so one exception, including the ArgumentNullException that FirstOrDefault
		/// throws for a null collection, does not stop later tags. A tag with no matching tab
		/// yields null, which the private overload skips.
		/// </summary>
		internal void SetTo(Wpf.Extensions.ObservableCollections.ObservableCollectionEx<RP.NameIRuleParameterProviderExtended> TreeTabs)
		{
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
				// Bridging tabs get the same node as Nogging tabs, so both tags show Nogging's
				// caption and icon.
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
				// The tab tag is VerHoleElements, while the node property is VertHolesElements.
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
		/// Copies caption and icon. Visibility is copied only when OPEN_ALL_TREE is off, so with it
		/// on the tab keeps the visibility it already has. A null realNode is skipped, and a null
		/// nodeInfo throws inside the try and is swallowed.
		/// </summary>
		private void SetTo(RP.NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
		{
			try
			{
				if (realNode != null)
				{
					realNode.Name = nodeInfo.DisplayName;
					realNode.ImageResourceName = nodeInfo.ResourceImage;
					if (GLOBAL_SETTINGS.OPEN_ALL_TREE == false)
					{
						realNode.IsVisible = nodeInfo.IsVisible;
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Joins a prefix chosen from Ct (and from Ft for wood) to a stud-specific suffix. Window
		/// and opening tabs share one suffix table, door tabs have their own, and every other tag
		/// is treated as wall framing or nogging. When the window or door table has no entry, the
		/// result is that node's own PreviewResourceImage, without a new prefix.
		/// </summary>
		public string GetPreviewImage(string tag, StudType studType)
		{
			string prefix = "";
			// Log and siding share the Log prefix, while stacked framing, unlisted types and wood
			// on a wall host get none. Wood on any other host, roof included, gets Floor: Ft =
			// RoofFrame, Ct = Wood, tag WindowFraming and KingStud give
			// FloorWindowFraming_King_Studs.
			switch (Ct)
			{
				case DefaultConfig.Config.ConfigurationType.StackedFraming:
					break;
				case DefaultConfig.Config.ConfigurationType.VerticalSiding:
					prefix = "VerticalSiding";
					break;
				case DefaultConfig.Config.ConfigurationType.WoodLog:
				case DefaultConfig.Config.ConfigurationType.Siding:
					prefix = "Log";
					break;
				case DefaultConfig.Config.ConfigurationType.Batting:
					prefix = "Batten";
					break;
				case DefaultConfig.Config.ConfigurationType.Wood:
					switch (Ft)
					{
						case FrameHostType.WallFrame:
							break;
						default:
							prefix = "Floor";
							break;
					}
					break;
				default:
					break;
			}

			try
			{
				switch (tag)
				{
					case "OpeningFraming":
					case "WindowFraming":
						// Header and top-support header studs share one image, e.g. a Log set
						// gives LogWindowFraming_Header for either.
						switch (studType)
						{
							case StudType.HeaderStud:
							case StudType.TopSupportHeaderStud:
								return prefix + "WindowFraming_Header";
							case StudType.KingStud:
								return prefix + "WindowFraming_King_Studs";
							case StudType.SillStud:
								return prefix + "WindowFraming_Sill";
							case StudType.TrimmerStud:
								return prefix + "WindowFraming_Trimmer_Studs";
							case StudType.TopTrimmerStud:
								return prefix + "WindowFraming_Top_Trimmer_Studs";
							case StudType.BottomCripleStud:
								return prefix + "WindowFraming_Bottom_Cripple_Studs";
							case StudType.TopCrippleStud:
								return prefix + "WindowFraming_Top_Cripple_Studs";
							case StudType.BottomTrimmerStud:
								return prefix + "WindowFraming_Bottom_Trimmer_Studs";
							default:
								break;
						}

						// Stud types with no window entry, such as TopStud, fall back to the
						// window node's own preview name.
						return WindowFraming.PreviewResourceImage;
					case "DoorFraming":
						switch (studType)
						{
							case StudType.HeaderStud:
							case StudType.TopSupportHeaderStud:
								return prefix + "DoorFraming_Header";
							case StudType.KingStud:
								return prefix + "DoorFraming_King_Studs";
							case StudType.SillStud:
								// Door sills reuse the window sill image name, e.g.
								// BattenWindowFraming_Sill for a batten set.
								return prefix + "WindowFraming_Sill";
							case StudType.TrimmerStud:
								return prefix + "DoorFraming_Trimmer_Studs";
							case StudType.TopTrimmerStud:
								return prefix + "DoorFraming_Top_Trimmer_Studs";
							case StudType.TopCrippleStud:
								return prefix + "DoorFraming_Top_Cripple_Studs";

							// Bottom cripple and bottom trimmer studs have no door entry and fall
							// through to the door node's preview.
							default:
								break;
						}
						return DoorFraming.PreviewResourceImage;
					default:
						// Every tag other than the window, opening and door tags lands here,
						// including null, since a string switch sends null to default.
						switch (studType)
						{
							case StudType.TopStud:
								return prefix + "WallFraming_Top_Plate";
							case StudType.BottomStud:
								// The bottom plate picks a variant from the tag itself.
								// Bottom_Plate_Cut and Bottom_Plate__Not_Cut (two underscores)
								// have their own images; any other tag gets the plain bottom
								// plate.
								switch (tag)
								{
									case "Bottom_Plate_Cut":
										return prefix + "WallFraming_Bottom_Plate_Cut";
									case "Bottom_Plate__Not_Cut":
										return prefix + "WallFraming_Bottom_Plate__Not_Cut";
									default:
										return prefix + "WallFraming_Bottom_Plate";
								}

							case StudType.NoggingStud:
								// For nogging studs the tag is the image suffix, e.g. Ct =
								// VerticalSiding with tag Nogging gives VerticalSidingNogging.
								return prefix + tag;
							case StudType.VerticalStud:
								return prefix + "WallFraming_Vertical_Stud";

							default:
								// Any other stud type maps to the prefixed generic opening
								// picture, such as BattenOpeningFrame for a batten set.
								return prefix + "OpeningFrame";
						}
				}
			}
			catch { }
			// Reached only when the switch throws, for example when WindowFraming or DoorFraming
			// is null, because every branch above returns.
			return OpeningFraming.PreviewResourceImage;


		}

		/// <summary>
		/// Renames the rule-parameter providers inside each tab. A provider gets a stud-type name
		/// for the current Ct and the given material when one exists, and its GroupName otherwise.
		/// Null tabs, tabs without providers and tabs with the five listed detail, hole and
		/// horizontal-additional tags are skipped. Each tab has its own catch, so one failing tab
		/// does not stop the others.
		/// </summary>
		public void SetTabNames(Wpf.Extensions.ObservableCollections.ObservableCollectionEx<RP.NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
		{
			try
			{
				if (treeTabs != null)
				{
					foreach (NameIRuleParameterProviderExtended tab in treeTabs)
					{
						try
						{
							if (tab != null)
							{
								if (tab.RuleParamProvider != null)
								{
									if (tab.TAG != "DetailsOnHorElements" &&
										tab.TAG != "VerHoleElements" &&
										tab.TAG != "DetailsOnStud" &&
										tab.TAG != "AdditionalDetails" &&
										tab.TAG != "HorAdditionalElements"
										)
									{


										foreach (IRuleParameterExtendedProvider provider in tab.RuleParamProvider)
										{
											// CustomDisplayName goes straight to the next provider
											// and also skips the double-tab pass below. The three
											// custom header and joined-trimmer tags keep their
											// name but still go through that pass, and any other
											// tag is renamed.
											switch (provider.TAG)
											{
												case "CustomDisplayName":
													continue;
												case "CustomHeaderSill":
												case "JoinedOpeningBottomTrimmer":
												case "JoinedTrimmerCustomType":
													break;
												default:
													{
														// The provider's GroupName is the fallback caption
														// when no stud-type name is found.
														string tabName = GetTabName(Ct, provider.TAG, provider.GroupName, provider.StudsType, mt);

														// The first matching case wins. Nogging rows get a
														// Roman-number suffix from their Index via
														// GetRomanNumberFromIndexSkipFirst, nogging blocks
														// their own index string, and everything else the
														// bare name.
														switch (provider)
														{
															case NoggingInfoVM noggingInfo:
																provider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
																break;
															case NoggingBlockVm nblock:
																provider.DisplayName = tabName + nblock.GetIndexString();
																break;
															default:
																provider.DisplayName = tabName;
																break;
														}
													}
													break;
											}
											switch (provider)
											{
												// Double-tab opening providers hold further
												// providers in rule parameters whose ValueObject is
												// a provider collection; other parameters are passed
												// over. A failure here abandons the rest of this
												// provider's inner renaming, but the outer loop
												// continues.
												case Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase doubleTabProvider:
													try
													{
														foreach (RuleParameterExtended ruleParameter in doubleTabProvider.RuleParameters)
														{
															if (ruleParameter.ValueObject is Wpf.Extensions.ObservableCollections.ObservableCollectionEx<IRuleParameterExtendedProvider> innerProviders)
															{
																if (innerProviders != null)
																{
																	foreach (IRuleParameterExtendedProvider custom in innerProviders)
																	{
																		if (custom != null)
																		{
																			// Unlike the outer loop, this pass also renames the
																			// joined-opening and joined-trimmer tags; only
																			// CustomHeaderSill and CustomDisplayName are left
																			// alone.
																			if (custom.TAG != "CustomHeaderSill" &&
																					custom.TAG != "CustomDisplayName"
																				)
																			{
																				string tabName2 = GetTabName(Ct, custom.TAG, custom.GroupName, custom.StudsType, mt);
																				switch (custom)
																				{
																					case NoggingInfoVM noggingInfo:
																						custom.DisplayName = tabName2 + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
																						break;
																					case NoggingBlockVm nblock:
																						custom.DisplayName = tabName2 + nblock.GetIndexString();
																						break;
																					default:
																						custom.DisplayName = tabName2;
																						break;
																				}
																			}
																		}
																	}
																}
															}

														}
													}
													catch { }
													break;
												default:
													break;
											}
										}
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

		/// <summary>
		/// Asks StudTypeUtilities for a name only when st is not INVALID, and uses it only when it
		/// is not blank. Otherwise, or if that call throws, defaultValue is returned. For example,
		/// a provider whose StudsType is INVALID keeps its GroupName as its caption, plus any
		/// nogging suffix added by the caller.
		/// </summary>
		private string GetTabName(DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
		{
			try
			{
				if (st != StudType.INVALID)
				{
					// The name may depend on the configuration type, the material and the tab tag,
					// not only on the stud type.
					string enumName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
					if (string.IsNullOrWhiteSpace(enumName) == false)
					{
						return enumName;
					}
				}
			}
			catch { }
			return defaultValue;
		}
	}
}
