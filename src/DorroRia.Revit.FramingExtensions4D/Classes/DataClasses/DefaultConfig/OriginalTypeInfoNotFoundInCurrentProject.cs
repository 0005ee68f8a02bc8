/*
 * Holds the name, family name, UID, width and depth of a type, copied from a CommonTypeInfoBase, a
 * SerializedType or raw values, and matches it against either source type by name, family name and
 * UID.
 */
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig {
	public class OriginalTypeInfoNotFoundInCurrentProject {
		public string TypeName { get; set; }
		/// <summary>
		/// Get-only, so it can be set only in the constructors.
		/// </summary>
		public string TypeFamilyName { get; }
		public string TypeUID { get; set; }
		public double Width { get; set; }
		public double Depth { get; set; }


		public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo) {
			TypeName = commonTypeInfo.TypeName;
			TypeFamilyName = commonTypeInfo.TypeFamilyName;
			TypeUID = commonTypeInfo.TypeUID;
			Width = commonTypeInfo.Width;
			Depth = commonTypeInfo.Depth;
		}

		public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo) {
			TypeName = commonTypeInfo.TypeName;
			TypeFamilyName = commonTypeInfo.TypeFamilyName;
			TypeUID = commonTypeInfo.TypeUID;
			Width = commonTypeInfo.Width;
			Depth = commonTypeInfo.Depth;
		}

		/// <summary>
		/// The family name comes before the type name here, which is the reverse of the property
		/// order.
		/// </summary>
		public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
		{
			TypeFamilyName = typeFamilyName;
			TypeName = typeName;
			TypeUID = typeUid;
			Width = width;
			Depth = depth;
		}

		/// <summary>
		/// Width and Depth are not compared, so types that differ only in size count as equal. The
		/// string comparison is case-sensitive, and null gives false.
		/// </summary>
		public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo) {
			if (commonTypeInfo == null)
				return false;

			return commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID;
		}

		/// <summary>
		/// Same rule as the overload above, applied to the serialized form.
		/// </summary>
		public bool IsEqaulTo(SerializedType commonTypeInfo) {
			if (commonTypeInfo is null)
				return false;

			return commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID;
		}
	}
}
