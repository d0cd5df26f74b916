/*
 * Holds the identity (family name, type name, UID) and the Width and Depth of a type, copied from
 * a CommonTypeInfoBase, from a SerializedType, or from raw values. The two IsEqualTo overloads
 * match it against either source type by the three identity strings only.
 */
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// TypeFamilyName has no setter, so it can be set only by a constructor, while the other
        /// properties stay writable.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }


        /// <summary>
        /// The family name comes before the type name here, the reverse of the property order, so
        /// swapped arguments would compile silently.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        public bool IsEqualTo(CommonTypeInfoBase commonTypeInfo)
        {
            // A null argument yields false instead of throwing.
            if (commonTypeInfo == null)
                return false;
            // The strings are compared with ==, which is ordinal and case-sensitive; Width and
            // Depth are ignored, so types that differ only in size still count as equal.
            return commonTypeInfo.TypeName == TypeName &&
                   commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }
        public bool IsEqualTo(SerializedType commonTypeInfo)
        {
            if (commonTypeInfo is null)
                return false;
            return commonTypeInfo.TypeName == TypeName &&
                   commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
