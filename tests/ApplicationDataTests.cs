/*
 * Tests of the ApplicationData helpers: the tool-folder paths built from the product keys in
 * ConfigAppDomain, existing-file handling, XML round trips, kept dates, renames, copies and
 * library paths. The tests share those keys, so the class sits in the GlobalState collection,
 * which xUnit does not run in parallel with the other classes in that collection.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.UI;
using DorroRia.Utilities.AppDomainUtils;
using Xunit;
using static DorroRia.Utilities.AppDomainUtils.ApplicationData;

namespace DorroRia.Tests
{
    /// <summary>
    /// A plain type with public setters, which XmlSerializer needs to write it and read it back.
    /// </summary>
    public class Settings
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// Works in a product folder of its own under the user's application data, removed afterwards.
    /// </summary>
    [Collection("GlobalState")]
    public class ApplicationDataTests : IDisposable
    {
        private static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// The folder the tests expect for tool files: the product and sub-product values set in
        /// the constructor, under application data.
        /// </summary>
        private readonly string _folder = Path.Combine(AppData, "DorroRiaTests", "Sub");

        public ApplicationDataTests()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductG78", "DorroRiaTests");
            ConfigAppDomain.SetValue("ApplicationData_SubProductG78", "Sub");
        }

        public void Dispose()
        {
            // Clears every key a test may set, including the static-folder and _HACK keys, so a
            // later test does not inherit them. Deleting DorroRiaTests also removes the In, Static
            // and Hack folders.
            foreach (var key in new[] { "ApplicationData_ProductG78", "ApplicationData_SubProductG78", "ApplicationData_SubProductG78StaticFolder", "ApplicationData_SubProductG78_HACK" })
                ConfigAppDomain.SetValue(key, null);
            if (Directory.Exists(Path.Combine(AppData, "DorroRiaTests")))
                Directory.Delete(Path.Combine(AppData, "DorroRiaTests"), true);
        }

        [Fact]
        public void FileNameLandsUnderProductAndSubProduct()
        {
            // The expected paths are joined with a backslash, so these assertions hold only where
            // that is the separator. The call is also expected to create the folder.
            Assert.Equal(_folder + "\\set.xml", GetFileName("set.xml", FileExistsAction.None));
            Assert.True(Directory.Exists(_folder));
            Assert.Equal(_folder, GetApplicationDataAndToolFolder());
        }

        [Fact]
        public void ExistingFileIsHandledPerAction()
        {
            string path = GetFileName("set.xml", FileExistsAction.None);
            File.WriteAllText(path, "x");

            // With the file present, None still returns its name. AddIndex returns set1.xml and
            // leaves the file. DeleteOrAddIndex and the true overload delete the file and return
            // the same name.
            Assert.Equal(path, GetFileName("set.xml", FileExistsAction.None));
            Assert.Equal(Path.Combine(_folder, "set1.xml"), GetFileName("set.xml", FileExistsAction.AddIndex));
            Assert.True(File.Exists(path));
            Assert.Equal(path, GetFileName("set.xml", FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));
            File.WriteAllText(path, "x");
            Assert.Equal(path, GetFileName("set.xml", true));
            Assert.False(File.Exists(path));

            string folder = Path.Combine(AppData, "DorroRiaTests", "In");
            string inSub = GetFileNameInFolder(Path.Combine("sub", "set.xml"), folder, FileExistsAction.None);
            File.WriteAllText(inSub, "x");
            // The index goes on the file name inside the relative subfolder: sub\set.xml becomes
            // sub\set1.xml under the given folder.
            Assert.Equal(Path.Combine(folder, "sub", "set1.xml"), GetFileNameInFolder(Path.Combine("sub", "set.xml"), folder, FileExistsAction.AddIndex));
        }

        [Fact]
        public void StaticFolderAndHackKeysWinAsCommented()
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductG78StaticFolder", "Static");
            // The static-folder key alone changes nothing while the sub-product is Sub. The next
            // steps show it taking effect once the sub-product is CLT, and the _HACK key then
            // winning over both.
            Assert.StartsWith(_folder + "\\", GetFileName("a.xml", FileExistsAction.None));

            ConfigAppDomain.SetValue("ApplicationData_SubProductG78", "CLT");
            Assert.Equal(Path.Combine(AppData, "DorroRiaTests", "Static") + "\\a.xml", GetFileName("a.xml", FileExistsAction.None));

            ConfigAppDomain.SetValue("ApplicationData_SubProductG78_HACK", "Hack");
            Assert.Equal(Path.Combine(AppData, "DorroRiaTests", "Hack") + "\\a.xml", GetFileName("a.xml", FileExistsAction.None));
        }

        [Fact]
        public void StoredSettingsAreReadBack()
        {
            SerializeXml(new Settings { Name = "walls", Count = 3 }, "set.xml");

            var read = (Settings)DeserializeXml(typeof(Settings), "set.xml");

            Assert.Equal(("walls", 3), (read.Name, read.Count));
            // These names are relative to the tool folder, and a missing file gives null rather
            // than an exception.
            Assert.Null(DeserializeXml(typeof(Settings), "missing.xml"));
        }

        [Fact]
        public void UnreadableFileGivesNullOnlyWhereAsked()
        {
            string path = GetFileName("bad.xml", FileExistsAction.None);
            // This is well-formed XML with another root element, so it cannot be read as Settings.
            // The true flag turns that into null; otherwise InvalidOperationException escapes.
            File.WriteAllText(path, "<Other />");

            Assert.Null(DeserializeXmlFromPath(typeof(Settings), path, true));
            Assert.ThrowsAny<InvalidOperationException>(() => DeserializeXmlFromPath(typeof(Settings), path));
            Assert.Null(DeserializeXml(typeof(Settings), "bad.xml", true));
            Assert.ThrowsAny<InvalidOperationException>(() => DeserializeXml(typeof(Settings), "bad.xml", false));
        }

        [Fact]
        public void PreservedDatesAreKeptOnRewrite()
        {
            string path = GetFileName("dated.xml", FileExistsAction.None);
            SerializeXmlWithPath(new Settings { Count = 1 }, path);
            // A fixed last-write time to check after the rewrite. The single file left afterwards
            // shows that no temporary file remains beside it.
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(path, written);

            SerializeXmlWithPreservedDates(new Settings { Count = 2 }, path);

            Assert.Equal(written, File.GetLastWriteTime(path));
            Assert.Equal(2, ((Settings)DeserializeXmlFromPath(typeof(Settings), path)).Count);
            Assert.Single(Directory.GetFiles(_folder));
        }

        [Fact]
        public void FilesAreRenamedAndCopiedIntoTheFolder()
        {
            SerializeXml(new Settings { Count = 5 }, "old.xml");

            RenameFile("old.xml", "new.xml");
            string copy = CopyFile2IsolatedStorage(GetFilePath("new.xml"), "copy.xml");

            Assert.False(File.Exists(GetFilePath("old.xml")));
            Assert.Equal(5, ((Settings)DeserializeXmlFromPath(typeof(Settings), copy)).Count);
            // A missing source gives an empty string instead of a path.
            Assert.Equal("", CopyFile2IsolatedStorage(GetFilePath("none.xml"), "copy2.xml"));
            Assert.True(CheckWritePermissionsInApplicationDataFolder(_folder));
        }

        [Fact]
        public void LibraryPathIsRegisteredOnceAndOldEntriesGo()
        {
            var application = new UIControlledApplication();
            application.ControlledApplication.SetLibraryPaths(new System.Collections.Generic.Dictionary<string, string>
            {
                ["Lib"] = "/plain", ["T4R Lib"] = "/t4r", ["Other"] = "/other",
            });

            // After two registrations of Lib, the plain Lib and T4R Lib entries are gone. One T4B
            // Lib entry remains with the second path, and the unrelated key stays.
            SetLibraryPaths(application, "Lib", "/lib");
            SetLibraryPaths(application, "Lib", "/lib2");

            var paths = application.ControlledApplication.GetLibraryPaths();
            Assert.Equal(new[] { "Other", "T4B Lib" }, paths.Keys.OrderBy(k => k));
            Assert.Equal("/lib2", paths["T4B Lib"]);

            // Removing by the plain name drops the T4B Lib entry.
            RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new[] { "Other" }, application.ControlledApplication.GetLibraryPaths().Keys);
        }
    }
}
