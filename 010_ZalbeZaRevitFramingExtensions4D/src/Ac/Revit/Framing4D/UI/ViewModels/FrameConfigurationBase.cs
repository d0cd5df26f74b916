/*
 * Holds a named frame configuration (its type, identifier and structural material) in a form
 * XmlSerializer can round-trip, plus a wall variant that also carries a thickness kept only in
 * memory. The full constructors fill the fields directly, while the empty constructors let the
 * serializer create instances and then set the public properties and fields. GetNone builds a
 * placeholder entry with guid "-1", type NONE and an undefined material.
 */
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;
using ZalbeZa.Utilities.CorrectEnumHelper;
using System.Xml.Serialization;

namespace Ac.Revit.Framing4D.UI.ViewModels;

public class FrameConfigurationBase
{
    private string _name;
    private string _displayName;
    private string _guid;
    private Config.ConfigurationType _ct;

    public Config.ConfigurationType Ct
    {
        get => _ct;
        set => _ct = value;
    }

    public string Name
    {
        get => _name;
        set => _name = value;
    }
    /// <summary>
    /// Not written to XML, so after a round trip it is empty and reads back as Name.
    /// </summary>
    [XmlIgnore]
    public string DisplayName
    {
        get
        {
            if (string.IsNullOrWhiteSpace(_displayName))
            {
                return this.Name;
            }
            return _displayName;
        }
        set => _displayName = value;
    }

    public string Guid
    {
        get => _guid;
        set => _guid = value;
    }
    /// <summary>
    /// A public field, so XmlSerializer saves it; instances made through the parameterless
    /// constructor start as Wood.
    /// </summary>
    public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

    /// <summary>
    /// XmlSerializer needs this parameterless constructor to create instances.
    /// </summary>
    public FrameConfigurationBase()
    {
    }

    /// <summary>
    /// A null or blank displayName makes DisplayName fall back to name.
    /// </summary>
    public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
    {
        this._name = name;
        this._guid = guid;
        this.Ct = configurationType;
        try
        {
            this.StrMaterialType = (StructuralMaterialType)structuralMaterialType;
        }
        catch
        {
        }
        this._displayName = displayName;
    }

    public static FrameConfigurationBase GetNone()
    {
        return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, (int)StructuralMaterialType.Undefined);
    }
    /// <summary>
    /// The placeholder's name is the description text of the NONE configuration type.
    /// </summary>
    public static string GetNoneString()
    {
        return Config.ConfigurationType.NONE.GetDescription();
    }
}

public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
{
    /// <summary>
    /// Not serialized, so a deserialized wall configuration has the default -1 until set in code.
    /// </summary>
    [XmlIgnore]
    public double ThicknessApi = -1;

    public FrameConfigurationBaseSmartWalls()
    {
    }

    public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType)
    {
        this.ThicknessApi = thicknessApi;
    }
}
