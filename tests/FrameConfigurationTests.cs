/*
 * Checks frame configuration entries: how the shown name falls back to the plain name, the
 * "<None>" placeholder, and which members survive an XML round trip. It also checks how a type
 * recorded as missing from the current project is matched against other type records.
 */
using System.IO;
using System.Xml.Serialization;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB.Structure;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using Xunit;

namespace DorroRia.Tests
{
    public class FrameConfigurationTests
    {
        [Fact]
        public void DisplayName_FallsBackToNameWhenBlank()
        {
            // The arguments are name, guid, configuration type, material as an int, and display
            // name. The int is read back as a StructuralMaterialType.
            var configuration = new FrameConfigurationBase("Wall A", "g1", ConfigurationType.Siding, (int)StructuralMaterialType.Steel, "Wall A (2)");
            Assert.Equal("Wall A (2)", configuration.DisplayName);

            // A whitespace-only display name is not kept, and the getter returns Name instead.
            configuration.DisplayName = " ";
            Assert.Equal("Wall A", configuration.DisplayName);
            Assert.Equal(StructuralMaterialType.Steel, configuration.StrMaterialType);
        }

        [Fact]
        public void GetNone_IsTheLabelledPlaceholder()
        {
            var none = FrameConfigurationBase.GetNone();

            Assert.Equal(("<None>", "<None>", "-1"), (none.Name, none.DisplayName, none.Guid));
            Assert.Equal((ConfigurationType.NONE, StructuralMaterialType.Undefined), (none.Ct, none.StrMaterialType));
        }

        [Fact]
        public void XmlRoundTrip_KeepsTheEntryButNotDisplayNameOrThickness()
        {
            var serializer = new XmlSerializer(typeof(FrameConfigurationBaseSmartWalls));
            var writer = new StringWriter();
            serializer.Serialize(writer, new FrameConfigurationBaseSmartWalls("Wall A", "g1", ConfigurationType.WoodLog, (int)StructuralMaterialType.Concrete, 0.5) { DisplayName = "Shown" });

            // XmlSerializer rebuilds the entry through its parameterless constructor, so members
            // not written to XML come back with that constructor's values.
            var read = (FrameConfigurationBaseSmartWalls)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(("Wall A", "Wall A", "g1"), (read.Name, read.DisplayName, read.Guid));
            // DisplayName "Shown" is not written, so it falls back to Name. ThicknessApi 0.5 is
            // not written either and reads back as -1.
            Assert.Equal((ConfigurationType.WoodLog, StructuralMaterialType.Concrete, -1.0), (read.Ct, read.StrMaterialType, read.ThicknessApi));
        }

        [Fact]
        public void IsEqaulTo_MatchesOnFamilyTypeAndUidOnly()
        {
            var missing = new OriginalTypeInfoNotFoundInCurrentProject(new SerializedType { TypeFamilyName = "Stud", TypeName = "2x4", TypeUID = "u1", Width = 1 });

            // Family name, type name and UID must match, while Width and Depth are not compared.
            Assert.True(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "2x4", TypeUID = "u1", Width = 9, Depth = 9 }));
            // Type names are compared case-sensitively, so "2x4" against "2X4" fails.
            Assert.False(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "2X4", TypeUID = "u1" }));
            // A null UID on the other record fails the match.
            Assert.False(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "2x4", TypeUID = null }));
            // The casts pick each overload, and both overloads return false for null.
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(missing.IsEqaulTo((SerializedType)null));
        }
    }
}
