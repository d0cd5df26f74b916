/*
 * Checks the framing tools' view models, configuration items and helpers against the in-memory
 * host classes: the settings tree and its tab pictures, tree node info for each frame host and
 * material, tab pictures that follow the pointer, view naming with retries, parameter writing,
 * dialog close events, the add-in manifest and the opening curve validator. Several tests change
 * GLOBAL_STATE, GLOBAL_SETTINGS or the thread's UI culture. The constructor pins the culture to
 * en-US so that display texts compare against English strings. Dispose, which xUnit calls after
 * each test even when it fails, puts the culture back and sets the globals to a wood host, wood
 * material and a closed tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Xunit;
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using ZalbeZa.Revit.FramingExtensions4D;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Framing.Update;
using ZalbeZa.Revit.FramingExtensions4D.Classes.WorkShop;
using ZalbeZa.Revit.FramingExtensions4D.Forms;
using ZalbeZa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ZalbeZa.Revit.FramingExtensions4D.Forms.RP;
using ZalbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using ZalbeZa.Wpf.Extensions.ObservableCollections;

namespace ZalbeZa.Tests;

/// <summary>
/// Part 010. The tools' global state is shared, so these tests run one after another and put it
/// back.
/// </summary>
public class FramingExtensions4DTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so this captures the caller's culture
    /// before it is replaced, and Dispose restores it.
    /// </summary>
    private readonly CultureInfo _culture = Thread.CurrentThread.CurrentUICulture;

    public FramingExtensions4DTests()
    {
        // The asserted display names and picture names, such as the one ending in _EN, are the
        // ones given under this culture.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
    }

    public void Dispose()
    {
        Thread.CurrentThread.CurrentUICulture = _culture;
        GLOBAL_STATE.FRAME_HOST_TYPE = WallSystemBuilderType.Wood;
        GLOBAL_STATE.STRUCTURAL_MATERIAL_TYPE = StructuralMaterialType.Wood;
        GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
    }

    /// <summary>
    /// Flattens the tab providers of every tree node and requires exactly one of type T; Single
    /// throws when there are none or several, which fails the test.
    /// </summary>
    private static T Tab<T>(SmartAssembliesTreeWindowVM window) =>
        window.TreeNodes.SelectMany(node => node.TabsProvider).OfType<T>().Single();

    [Fact]
    public void SettingsTreeBuildsItsNodesAndRefreshesPicturesOnEveryKindOfChange()
    {
        // The window keeps the same settings object, so the settings changed below must show in
        // its tabs without the window being rebuilt.
        var settings = new SmartAssembliesSettingsVM();
        var window = new SmartAssembliesTreeWindowVM(settings);

        // Four top-level nodes, in this order.
        Assert.Equal(["Main Element Geometry", "Smart Dimensions", "Dimensioning Priority & Notes", "Note Positioning"],
            window.TreeNodes.Select(node => node.DisplayName));
        Assert.EndsWith("\\DimensioningRulesTL.png", Tab<DimensioningRulesTabProvider>(window).TabInnerImage);
        Assert.EndsWith("\\OpeningsTLDC.png", Tab<OpeningsTabProvider>(window).TabInnerImage);
        Assert.Equal("Smart Dimensions", Tab<SmartDimensioningTabProvider>(window).DisplayName);

        // Each setter below touches a different tab, so each assert that follows checks that one
        // tab follows its own setting.
        settings.PositioningRule = DimensionPositioningRules.VariableEqualSharingDimension;
        settings.JoinStandartCuts = true;
        settings.JoinStandartAndNonStandartCuts = true;
        settings.DimesnionPrioritys.Priority.First(p => p.Item == DimensionableItemType.Transoms).IsSelected = true;
        settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines = true;
        settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight = true;
        settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
        settings.MainElementPriorities.Priorities.First(p => p.Item == DimensionElementsInViewPosition.Back).IsOn = true;

        // Only the file name at the end of each picture path is compared.
        Assert.EndsWith("\\DimensioningRulesNS.png", Tab<DimensioningRulesTabProvider>(window).TabInnerImage);
        Assert.EndsWith("\\StandartCutsNSJALL.png", Tab<StandartCutsTabProvider>(window).TabInnerImage);
        // This assert reads the outer picture; the others read the inner one.
        Assert.EndsWith("\\DimensionPrioritySideHE.png", Tab<DimensionPriorityTabProvider>(window).TabOutterImage);
        Assert.EndsWith("\\NotePositioningR.png", Tab<NotePositioningTabProvider>(window).TabInnerImage);
        Assert.EndsWith("\\JointDimensionsJ.png", Tab<MeSlitOnEqualityTabProvider>(window).TabInnerImage);
        Assert.EndsWith("\\CommonDimensioningB.png", Tab<CommonDimensioningInViewTabProvider>(window).TabInnerImage);
    }

    [Fact]
    public void FloorTreeInfoHidesWallNodesAndPrefixesPreviews()
    {
        // A floor frame with steel material.
        var info = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);

        // On a floor, the door node is hidden while the window node stays shown.
        Assert.False(info.DoorFraming.IsVisible);
        Assert.True(info.WindowFraming.IsVisible);
        Assert.Equal("FloorOpeningFrame", info.OpeningFraming.PreviewResourceImage);
        Assert.Equal("Ridge Beam", info.Ridge.DisplayName);
        Assert.Equal("Wall Framing", info.WallFraming.DisplayName);
        Assert.EndsWith("\\Tree\\FloorFrame\\Noging.png", info.Nogging.ResourceImage);
        Assert.Equal("Bridging", info.Nogging.PreviewResourceImage);
        // The name and stud type join into a floor-prefixed name: "WindowFraming" with KingStud
        // gives "FloorWindowFraming_King_Studs", while "Bottom_Plate_Cut" with BottomStud comes
        // out under WallFraming as "FloorWallFraming_Bottom_Plate_Cut".
        Assert.Equal("FloorWindowFraming_King_Studs", info.GetPreviewImage("WindowFraming", StudType.KingStud));
        Assert.Equal("FloorWallFraming_Bottom_Plate_Cut", info.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
    }

    [Fact]
    public void ConcreteToolHidesRidgeAndBraceUnlessTheWholeTreeIsOpen()
    {
        // GetSidingInfo takes the material from GLOBAL_STATE rather than from an argument, so the
        // test sets the global first.
        GLOBAL_STATE.STRUCTURAL_MATERIAL_TYPE = StructuralMaterialType.Concrete;
        Assert.False(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Brace.IsVisible);

        // With OPEN_ALL_TREE set, the brace is shown again, although the material is still
        // concrete.
        GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
        Assert.True(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Brace.IsVisible);
    }

    [Fact]
    public void TreeInfoGoesOntoTheLiveTabsByTagAndNamesTheirGroups()
    {
        var info = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
        // Four items: two nogging studs in group "Row" at index 0 and index 2, one with the
        // CustomDisplayName tag and its own name, and one block of INVALID stud type in group
        // "Blocks" at index 1.
        var nogging = new NameIRuleParameterProviderExtended { TAG = "Nogging" };
        var first = new NoggingInfoVM { TAG = "Nogging", GroupName = "Row", StudsType = StudType.NoggingStud, Index = 0 };
        var third = new NoggingInfoVM { TAG = "Nogging", GroupName = "Row", StudsType = StudType.NoggingStud, Index = 2 };
        var custom = new NoggingInfoVM { TAG = "CustomDisplayName", DisplayName = "Mine", StudsType = StudType.NoggingStud };
        var unnamed = new NoggingBlockVm { TAG = "Block", GroupName = "Blocks", StudsType = StudType.INVALID, Index = 1 };
        nogging.RuleParamProvider.Add(first);
        nogging.RuleParamProvider.Add(third);
        nogging.RuleParamProvider.Add(custom);
        nogging.RuleParamProvider.Add(unnamed);
        var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming" };
        // The door tab has a tag that batten info does not show.
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { nogging, door };

        // SetTo finds tabs by TAG. The nogging tab takes the batten name and picture, and the door
        // tab gets hidden.
        info.SetTo(tabs);
        info.SetTabNames(tabs, StructuralMaterialType.Wood);

        Assert.Equal("Batten", nogging.Name);
        Assert.EndsWith("\\Tree\\Roof_Batten\\Noging.png", nogging.ImageResourceName);
        Assert.False(door.IsVisible);
        // The expected names are a base name plus the Roman numeral of Index + 1, with no numeral
        // at index 0. Index 2 gives "Nogging III" and index 1 gives "Blocks II". Nogging studs
        // take "Nogging" as their base, the INVALID block takes its GroupName, and the
        // CustomDisplayName item keeps "Mine".
        Assert.Equal("Nogging", first.DisplayName);
        Assert.Equal("Nogging III", third.DisplayName);
        Assert.Equal("Mine", custom.DisplayName);
        Assert.Equal("Blocks II", unnamed.DisplayName);
    }

    [Fact]
    public void PartTabPicturesFollowTheHostToolAndPointer()
    {
        // The expected path assumes the globals as Dispose leaves them: a wood host and wood
        // material.
        var tab = new CncNailingTab();
        Assert.EndsWith("\\Images\\Tabs\\CNC\\CNC_Nailing_Tab1_2D.png", tab.TabInnerImage);
        Assert.Equal("Sheathing CNC Nailing", tab.GroupBoxDisplayName);

        // Hovering a caption adds its DisplayImage to the inner picture's name and switches the
        // outer picture to the 3D one.
        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Edge", DisplayImageSecondary = "" });
        Assert.EndsWith("\\CNC_Nailing_Tab1_2D_Edge.png", tab.TabInnerImage);
        Assert.EndsWith("\\CNC_Nailing_Tab1_3D.png", tab.TabOutterImage);
        // An argument that is not a caption is ignored, so the picture stays as it was.
        tab.MouseEnterCommand.Execute("not a caption");
        Assert.EndsWith("\\CNC_Nailing_Tab1_2D_Edge.png", tab.TabInnerImage);
        // Leaving brings back the plain inner picture.
        tab.MouseLeaveCommand.Execute(null);
        Assert.EndsWith("\\CNC_Nailing_Tab1_2D.png", tab.TabInnerImage);

        // The picture folder is chosen from the globals when the tab is created. A floor host with
        // steel gives ImagesFloorMetal, and a wood host with steel still set gives ImagesM.
        GLOBAL_STATE.FRAME_HOST_TYPE = WallSystemBuilderType.Floor;
        GLOBAL_STATE.STRUCTURAL_MATERIAL_TYPE = StructuralMaterialType.Steel;
        Assert.Contains("\\Resources\\ImagesFloorMetal\\Tabs\\CNC\\", new CncNailingTab().TabInnerImage);
        GLOBAL_STATE.FRAME_HOST_TYPE = WallSystemBuilderType.Wood;
        Assert.Contains("\\Resources\\ImagesM\\Tabs\\CNC\\", new CncNailingTab().TabInnerImage);
    }

    [Fact]
    public void AddRemoveTabsAndSmartDetailTabsGetTheirCaptionAndPictures()
    {
        // The builder keeps the tag apart from the display name. For the Nailing tag the picture
        // ends in SidingNailing_Tab_2D.png, and no outer picture is shown.
        var built = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing").SetDisplayName("Nailing 2").Build();
        Assert.Equal("Nailing", built.TAG);
        Assert.False(built.TabOutterImageVisible);
        Assert.EndsWith("\\SidingNailing_Tab_2D.png", built.TabInnerImage);

        // All four constructor arguments are null; only the picture name is read.
        Assert.EndsWith("\\PointEndFacesTree_Tab1_2D_EN.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);
    }

    [Fact]
    public void FrameConfigurationsDescribeNoneAndFallBackToTheirName()
    {
        // The "None" entry has Guid "-1" and Undefined material.
        var none = FrameConfigurationBase.GetNone();
        Assert.Equal("None", none.DisplayName);
        Assert.Equal("-1", none.Guid);
        Assert.Equal(StructuralMaterialType.Undefined, none.StrMaterialType);

        // The material goes in as an int cast from the enum and reads back as the enum.
        // DisplayName starts from the name argument and can be overwritten.
        var wall = new FrameConfigurationBaseSmartWalls("Wall 1", "g", Config.ConfigurationType.Wood, (int)StructuralMaterialType.Steel, 0.5);
        Assert.Equal("Wall 1", wall.DisplayName);
        Assert.Equal(StructuralMaterialType.Steel, wall.StrMaterialType);
        wall.DisplayName = "Outer wall";
        Assert.Equal("Outer wall", wall.DisplayName);
    }

    [Fact]
    public void MissingTypeMatchesByFamilyNameAndUidOnly()
    {
        var saved = new SerializedType { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u1", Width = 45 };
        var missing = new OriginalTypeInfoNotFoundInCurrentProject(saved);

        // A width of 60 against the saved 45 still matches, a different UID does not, and null
        // gives false rather than throwing. The cast picks the SerializedType overload.
        Assert.True(missing.IsEqualTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u1", Width = 60 }));
        Assert.False(missing.IsEqualTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u2" }));
        Assert.False(missing.IsEqualTo((SerializedType)null));
    }

    [Fact]
    public void FrontStaysOnAndReadOnlyWhileSideOrBackIsShown()
    {
        // Both start off. The test wires SettingsChanged to the model's own PropertyChanged by
        // hand, so the rule runs when a property changes.
        var visibility = new VisibilityVM { Side = false, Front = false };
        visibility.PropertyChanged += visibility.SettingsChanged;

        // Showing Back forces Front on and locks it.
        visibility.Back = true;
        Assert.True(visibility.Front);
        Assert.True(visibility.IsMainGeometryFrontReadOnly);

        // Hiding Back again, with Side still off, unlocks Front. The value of Front is not checked
        // here.
        visibility.Back = false;
        Assert.False(visibility.IsMainGeometryFrontReadOnly);
    }

    [Fact]
    public void ViewNameRetriesWithNumbersAndReportsWhenTheNameIsTaken()
    {
        // The View class here throws on a name that another view already holds, so "A-Plan" is
        // taken.
        var document = new Document();
        document.Add(new View { Name = "A-Plan" });
        var view = document.Add(new View { Name = "Draft" });

        // The prefix and name give "A-Plan", which is taken. With retrying allowed, the view ends
        // up as "A-Plan1", yet the call returns false and logs the failed name.
        Assert.False(new ViewConfigItem().SetViewName(view, "Plan", "A-", tryToSetOtherNameIfFailedToSetPassedOne: true));
        Assert.Equal("A-Plan1", view.Name);
        // AssemblyErrorLoger.Report is static and shared, so the tests check its last entry and
        // the change in its count, not its full contents.
        Assert.Equal("Could not name the assembly view \"A-Plan\".", AssemblyErrorLoger.Report.Last().Text);

        // "A-Section" is free, so the name is set and the call returns true.
        Assert.True(new ViewConfigItem().SetViewName(view, "Section", "A-"));
        Assert.Equal("A-Section", view.Name);

        // Without retrying, a taken name leaves the view's name unchanged, returns false and adds
        // exactly one report entry.
        var logged = AssemblyErrorLoger.Report.Count;
        Assert.False(new ViewConfigItem().SetViewName(view, "Plan", "A-"));
        Assert.Equal("A-Section", view.Name);
        Assert.Equal(logged + 1, AssemblyErrorLoger.Report.Count);
    }

    [Fact]
    public void MarkParametersWriteFramingLayerAndMarks()
    {
        var element = new Element();
        element.AddParameter("Framing");
        element.AddParameter("Framing Layer");
        element.AddParameter("Mark");
        // The wood grade is read-only and already holds "C24".
        element.AddParameter("FM Wood Grade", "C24", isReadOnly: true);

        // Parameter.Set in these host classes writes even read-only parameters, so the kept "C24"
        // shows that Apply itself skips the read-only grade instead of writing "C30".
        new MarkParametersWithFramingLayer { Framing = "Wall", FramingLayer = "Core", Mark = "S1", FmWoodGrade = "C30" }.Apply(element, true);

        Assert.Equal("Wall", element.LookupParameter("Framing").AsString());
        Assert.Equal("Core", element.LookupParameter("Framing Layer").AsString());
        Assert.Equal("S1", element.LookupParameter("Mark").AsString());
        Assert.Equal("C24", element.LookupParameter("FM Wood Grade").AsString());
    }

    [Fact]
    public void DialogsCloseWithTrueOnOkAndFalseOnCancel()
    {
        var model = new DimensionConfigurationMainViewModel();
        var results = new List<bool>();
        // Close passes a bool, and each value raised is added in order.
        model.Close += results.Add;

        model.OkCommand.Execute(null);
        model.CancelCommand.Execute(null);

        // OK raises true and Cancel raises false, in the order the commands ran.
        Assert.Equal([true, false], results);
    }

    [Fact]
    public void ManifestLeadsTheHostToTheSettingsCommand()
    {
        // Reads the .addin manifest beside the test binaries and loads the assembly it names from
        // the same folder.
        var addIn = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZalbeZa.Revit.FramingExtensions4D.addin")).Root.Element("AddIn");
        var assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, addIn.Element("Assembly").Value));

        // GetType gives null for a name the assembly does not hold, so a wrong FullClassName fails
        // this comparison.
        Assert.Equal(typeof(SmartAssembliesSettingsCommand), assembly.GetType(addIn.Element("FullClassName").Value));
    }

    [Fact]
    public void DimensionPositionsAreNamedFromTheStringsAndNotifyChanges()
    {
        var model = new DimensionConfigurationMainViewModel();
        // The test calls Load before reading DimensionSides.
        model.Load();
        var front = model.DimensionSides.First();
        var changed = "";
        // Keeps the name of the last property raised.
        front.PropertyChanged += (_, e) => changed = e.PropertyName;

        front.CreateDimensions = true;

        // The sides come in front, back, side order, with these English names.
        Assert.Equal(["Front elements in view", "Back elements in view", "Side elements in view"], model.DimensionSides.Select(side => side.Name));
        Assert.Equal("CreateDimensions", changed);
    }

    [Fact]
    public void EmptyValidatorAcceptsEveryOpeningCurve()
    {
        IOpeningCurveValidator validator = new EmptyValidator();

        // A line of length 1 along X is accepted.
        Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
    }
}
