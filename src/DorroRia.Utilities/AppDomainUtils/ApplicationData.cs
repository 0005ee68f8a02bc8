/*
 * Resolves file and folder paths under the user's roaming and local application-data folders,
 * creating missing folders along the way, and wraps XML serialization, deletion, copying and
 * write-permission probes around those paths. The product and sub-product folder names come from
 * ConfigAppDomain values in the AppDomain and fall back to resource defaults, so those values must
 * be set before these calls if the defaults are not wanted. When the target file already exists,
 * FileExistsAction decides the outcome, and GetFileName, GetFileNameInFolder,
 * GetFileNameInToolsFolder and GetFullPath all apply it the same way. The last methods register
 * and remove Revit library-path entries under prefixed display names.
 */
using DorroRia.Utilities.Properties;
using DorroRia.Utilities.SerializationUtils;
using System;
using System.IO;

namespace DorroRia.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Chooses what the path resolvers do when the target file already exists. None returns the
        /// existing path unchanged. Delete removes the file. AddIndex moves to the first free
        /// numbered name. DeleteOrAddIndex tries to delete the file and falls back to numbering if
        /// the delete throws.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// Boolean form of the resolver: true maps to FileExistsAction.Delete and false to None,
        /// and the folder chain is created either way.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Boolean form for the product-level folder: true maps to Delete and false to None.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Builds ApplicationData\&lt;product&gt;\&lt;sub-product&gt; without creating it. The
        /// sub-product name from the _HACK key, when set, overrides ApplicationData_SubProductG78.
        /// There is no static-folder substitution here, so in the wood-framing or documentation
        /// modes this folder can differ from the one GetFileName uses.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string defaultCompanyName = Resources.ApplicationData_ProductG78;
            string defaultComponentDisplayName = Resources.ApplicationData_SubProductG78;
            string CompanyName = ConfigAppDomain.GetValue("ApplicationData_ProductG78", defaultCompanyName);
            string ComponentDisplayName = ConfigAppDomain.GetValue("ApplicationData_SubProductG78", defaultComponentDisplayName);
            ComponentDisplayName = ConfigAppDomain.GetValue("ApplicationData_SubProductG78_HACK", ComponentDisplayName);

            string FolderPath = Path.Combine(CompanyName, ComponentDisplayName);
            ApplicationConfigurationFolder = Path.Combine(ApplicationConfigurationFolder, FolderPath);
            return ApplicationConfigurationFolder;
        }

        /// <summary>
        /// Returns a named subfolder of the folder from GetApplicationDataAndToolFolder() and
        /// creates it by default; pass createIfNotExist false to only compute the path.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string toolsFolder = GetApplicationDataAndToolFolder();
            string result = Path.Combine(toolsFolder, folderName);
            if (createIfNotExist)
                if (!InputOutputUtilities.DirectoryExists(result))
                    InputOutputUtilities.CreateDirectory(result);

            return result;
        }

        /// <summary>
        /// Unlike the parameterless overload, toolName takes the place of the sub-product level,
        /// giving ApplicationData\&lt;product&gt;\&lt;toolName&gt;. The folder is created only on
        /// request, because createIfNotExist defaults to false here.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string defaultCompanyName = Resources.ApplicationData_ProductG78;
            string CompanyName = ConfigAppDomain.GetValue("ApplicationData_ProductG78", defaultCompanyName);

            var subFolder = toolName;
            var folderPath = Path.Combine(CompanyName, subFolder);
            var fullPath = Path.Combine(ApplicationConfigurationFolder, folderPath);

            if (createIfNotExist)
                if (!InputOutputUtilities.DirectoryExists(fullPath))
                    InputOutputUtilities.CreateDirectory(fullPath);

            return fullPath;
        }

        /// <summary>
        /// Ignores the configured names entirely: it joins ApplicationData with the two given
        /// segments and creates nothing.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(ApplicationConfigurationFolder, t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Product-level folder ApplicationData\&lt;product&gt;, without the sub-product level and
        /// without creating anything.
        /// </summary>
        public static string GetApplicationData()
        {
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string defaultCompanyName = Resources.ApplicationData_ProductG78;
            string CompanyName = ConfigAppDomain.GetValue("ApplicationData_ProductG78", defaultCompanyName);
            return Path.Combine(ApplicationConfigurationFolder, CompanyName);
        }

        /// <summary>
        /// Central resolver for files under ApplicationData\&lt;product&gt;\&lt;sub-product&gt;.
        /// FileName may carry its own subfolders, so 'logs\a.xml' lands in
        /// ...\&lt;sub-product&gt;\logs\a.xml, and that whole folder chain is created if missing.
        /// When the file already exists, the returned path depends on fileExistsAction.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // FileName is normalized by StringUtils.PrepareFileName first, and the numbered names
            // below are also built from this normalized value.
            FileName = StringUtils.PrepareFileName(FileName);
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string defaultCompanyName = Resources.ApplicationData_ProductG78;
            string defaultComponentDisplayName = Resources.ApplicationData_SubProductG78;
            string CompanyName = ConfigAppDomain.GetValue("ApplicationData_ProductG78", defaultCompanyName);
            string ComponentDisplayName = ConfigAppDomain.GetValue("ApplicationData_SubProductG78", defaultComponentDisplayName);

            // In the wood-framing or documentation modes, the sub-product folder comes from the
            // StaticFolder key instead. That key falls back to the resource default, not to the
            // value read just above. The _HACK key applied next still overrides both.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                ComponentDisplayName = ConfigAppDomain.GetValue("ApplicationData_SubProductG78StaticFolder", defaultComponentDisplayName);

            ComponentDisplayName = ConfigAppDomain.GetValue("ApplicationData_SubProductG78_HACK", ComponentDisplayName);

            string relativeFolder = Path.Combine(CompanyName, ComponentDisplayName);
            string relativeFilePath = Path.Combine(relativeFolder, FileName);

            // Splitting the combined path again moves any subfolders carried in FileName into
            // relativeFolder, so the existence check and the creation below cover them too.
            string fileNameOnly = Path.GetFileName(relativeFilePath);
            relativeFolder = Path.GetDirectoryName(relativeFilePath);
            string path = Path.Combine(ApplicationConfigurationFolder, relativeFolder);

            if (!Directory.Exists(path))
            {
                // Walks the chain one level at a time from the ApplicationData root, splitting
                // only on backslashes, so every missing level up to the file's folder exists
                // before the path is returned. An existing folder skips this walk entirely.
                string[] folderSegments = relativeFolder.Split('\\');
                string mergedPath = ApplicationConfigurationFolder;
                foreach (string folderSegment in folderSegments)
                {
                    mergedPath = Path.Combine(mergedPath, folderSegment);
                    if (!Directory.Exists(mergedPath))
                    {
                        Directory.CreateDirectory(mergedPath);
                    }
                }
            }

            // An existing file is handled here; with None, or when the file is absent, this joined
            // path is returned as is.
            string result = path + "\\" + fileNameOnly;
            if (File.Exists(result))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(result);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        // Under DeleteOrAddIndex, any exception from File.Delete, such as an
                        // IOException for a file that is open elsewhere, leads to a numbered name
                        // instead of a failure.
                        try
                        {
                            File.Delete(result);
                        }
                        catch (Exception)
                        {
                            int index = 1;
                            do
                            {
                                // The number goes before the extension: with report.xml present,
                                // the loop tries report1.xml, then report2.xml, and stops at the
                                // first name for which File.Exists is false.
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                result = Path.Combine(path, indexedFileName);
                                index++;
                            }
                            while (File.Exists(result));
                        }
                        break;
                    // AddIndex never touches the existing file; it only searches for a free
                    // numbered name in the same folder.
                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                result = Path.Combine(path, indexedFileName);
                                index++;
                            }
                            while (File.Exists(result));
                            break;
                        }
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves Folder\FileName under the local, non-roaming application-data folder and
        /// creates the Folder chain when it is missing. Only FileExistsAction.Delete is acted on
        /// here; every other action returns the existing path unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            string workingPath = Path.Combine(ApplicationConfigurationFolder, Folder);
            if (!Directory.Exists(workingPath))
            {
                // Folder may hold several backslash-separated levels; each one is appended and
                // created in turn.
                string[] folderSegments = Folder.Split('\\');
                string mergedPath = ApplicationConfigurationFolder;
                for (int i = 0; i <= folderSegments.Length - 1; i++)
                {
                    mergedPath = mergedPath + "\\" + folderSegments[i];
                    if (!Directory.Exists(mergedPath))
                    {
                        Directory.CreateDirectory(mergedPath);
                    }
                }
            }

            string result = Path.Combine(workingPath, FileName);
            if (File.Exists(result) && fileExistsAction == FileExistsAction.Delete)
                InputOutputUtilities.DeleteFile(result);

            return result;
        }

        /// <summary>
        /// Resolves FileName against an arbitrary Folder rather than application data. When Folder
        /// is missing, the levels of FileName's own directory part are created beneath it, and
        /// because Directory.CreateDirectory also creates missing parents, Folder itself appears
        /// along the way.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string workingPath = Folder;
            if (!Directory.Exists(workingPath))
            {
                string[] folderSegments = Path.GetDirectoryName(FileName).Split('\\');
                string mergedPath = Folder;
                for (int i = 0; i <= folderSegments.Length - 1; i++)
                {
                    mergedPath = mergedPath + "\\" + folderSegments[i];
                    if (!Directory.Exists(mergedPath))
                    {
                        Directory.CreateDirectory(mergedPath);
                    }
                }
            }

            string result = workingPath + "\\" + FileName;
            if (File.Exists(result))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(result);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(result);
                        }
                        catch (Exception)
                        {
                            int index = 1;
                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                // Numbered candidates keep FileName's directory part, so for
                                // 'sub\a.xml' the candidates are Folder\sub\a1.xml, then a2.xml
                                // and so on.
                                result = Path.Combine(workingPath, Path.GetDirectoryName(FileName), indexedFileName);
                                index++;
                            }
                            while (File.Exists(result));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                result = Path.Combine(workingPath, Path.GetDirectoryName(FileName), indexedFileName);
                                index++;
                            }
                            while (File.Exists(result));
                            break;
                        }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns only the configured product folder name, the same value the path builders use as
        /// their first level.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string defaultCompanyName = Resources.ApplicationData_ProductG78;
            string CompanyName = ConfigAppDomain.GetValue("ApplicationData_ProductG78", defaultCompanyName);
            return CompanyName;
        }

        /// <summary>
        /// Creates Folder\FolderName level by level when it is missing, and returns that path.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string workingPath = Path.Combine(Folder, FolderName);
            if (!Directory.Exists(workingPath))
            {
                string[] folderSegments = FolderName.Split('\\');
                string mergedPath = Folder;
                for (int i = 0; i <= folderSegments.Length - 1; i++)
                {
                    mergedPath = mergedPath + "\\" + folderSegments[i];
                    if (!Directory.Exists(mergedPath))
                    {
                        Directory.CreateDirectory(mergedPath);
                    }
                }
            }

            return workingPath;
        }

        /// <summary>
        /// Works like GetFileName but one level higher, under ApplicationData\&lt;product&gt; with
        /// no sub-product folder and no PrepareFileName step. The product name may itself contain
        /// backslashes, and each of its parts is created.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string defaultCompanyName = Resources.ApplicationData_ProductG78;
            string CompanyName = ConfigAppDomain.GetValue("ApplicationData_ProductG78", defaultCompanyName);

            string workingPath = Path.Combine(ApplicationConfigurationFolder, CompanyName);
            if (!Directory.Exists(workingPath))
            {
                string[] folderSegments = CompanyName.Split('\\');
                string mergedPath = ApplicationConfigurationFolder;
                for (int i = 0; i <= folderSegments.Length - 1; i++)
                {
                    mergedPath = mergedPath + "\\" + folderSegments[i];
                    if (!Directory.Exists(mergedPath))
                    {
                        Directory.CreateDirectory(mergedPath);
                    }
                }
            }

            string result = workingPath + "\\" + FileName;
            if (File.Exists(result))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(result);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(result);
                        }
                        catch (Exception)
                        {
                            int index = 1;
                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                result = Path.Combine(workingPath, Path.GetDirectoryName(FileName), indexedFileName);
                                index++;
                            }
                            while (File.Exists(result));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                result = Path.Combine(workingPath, Path.GetDirectoryName(FileName), indexedFileName);
                                index++;
                            }
                            while (File.Exists(result));
                            break;
                        }
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the object as XML to the GetFileName path for sFileName. The path is resolved
        /// with the Delete action, so an existing file is dealt with before Serializer writes.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            var path = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, path);
        }

        /// <summary>
        /// Bypasses the configured names: the file goes to
        /// ApplicationData\productFolder\subProductFolder. That folder chain is created first, and
        /// GetFullPath then applies the Delete action.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            var folderToFile = Path.Combine(productFolder, subProductFolder);
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folderpath = Path.Combine(ApplicationConfigurationFolder, folderToFile);

            if (!Directory.Exists(folderpath))
            {
                string[] folderSegments = folderToFile.Split('\\');
                string mergedPath = ApplicationConfigurationFolder;
                for (int i = 0; i <= folderSegments.Length - 1; i++)
                {
                    mergedPath = mergedPath + "\\" + folderSegments[i];
                    if (!Directory.Exists(mergedPath))
                    {
                        Directory.CreateDirectory(mergedPath);
                    }
                }
            }

            var path = GetFullPath(folderpath, sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, path);
        }

        /// <summary>
        /// Usuwanie pliku z kontenera
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            // Resolving with true creates the folder chain and already applies the Delete action
            // before the explicit delete runs.
            var path = GetFileName(sFileName, true);
            InputOutputUtilities.DeleteFile(path);
        }

        /// <summary>
        /// Odczyt serializacji z kontenera (isolated)
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // Resolving with false uses FileExistsAction.None, so the path is unchanged, although
            // missing folders are still created. A missing file yields null rather than an
            // exception.
            var path = GetFileName(sFileName, false);
            if (File.Exists(path))
            {
                return Serializer.DeserializeXml(oSerializationClass, path, false, false);
            }
            return null;
        }

        /// <summary>
        /// Odczyt serializacji z kontenera (isolated)
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            // Reads from ApplicationData\productFolder\subProductFolder without creating any
            // folders, and returns null when the file is absent.
            var folderPath = Path.Combine(productFolder, subProductFolder);
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string fullPath = Path.Combine(ApplicationConfigurationFolder, folderPath);

            var path = GetFullPath(fullPath, sFileName, FileExistsAction.None);

            if (File.Exists(path))
            {
                return Serializer.DeserializeXml(oSerializationClass, path, false, false);
            }

            return null;
        }

        /// <summary>
        /// Pobranie lokalizacji pliku
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            // Pure path computation with FileExistsAction.None: nothing is created or deleted.
            var folderToFile = Path.Combine(productFolder, subProductFolder);
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            return GetFullPath(Path.Combine(ApplicationConfigurationFolder, folderToFile), sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Shared collision logic for a folder the caller already knows; the folder is not created
        /// here. The first candidate is folder + '\' + FileName. Numbered candidates keep
        /// FileName's own subdirectory: with folder C:\d and x\a.xml already present, AddIndex
        /// returns C:\d\x\a1.xml or the next free number.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string result = folder + "\\" + FileName;
            if (File.Exists(result))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(result);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(result);
                        }
                        catch (Exception)
                        {
                            int index = 1;

                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                result = Path.Combine(folder, Path.GetDirectoryName(FileName), indexedFileName);
                                index++;
                            }
                            while (File.Exists(result));
                        }

                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                result = Path.Combine(folder, Path.GetDirectoryName(FileName), indexedFileName);
                                index++;
                            }
                            while (File.Exists(result));
                            break;
                        }
                }
            }

            return result;
        }

        /// <summary>
        /// Sprawdza uprawnienia zapis
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            // Probes write access with a throwaway file. The folder is built straight from the
            // resource defaults, ignoring any AppDomain overrides. If that folder exists the probe
            // goes there, otherwise into the ApplicationData root, and any exception during
            // create, write or delete yields false.
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string FolderPath = Path.Combine(Resources.ApplicationData_ProductG78, Resources.ApplicationData_SubProductG78);
            var toolsFolder = Path.Combine(ApplicationConfigurationFolder, FolderPath);
            // The probe name is fixed, and FileMode.Create overwrites a leftover copy from an
            // earlier run.
            var filePath = toolsFolder + @"\" + "test_Permissions.txt";
            if (Directory.Exists(toolsFolder))
            {
                try
                {
                    using (var stream = new FileStream(filePath, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("some text");
                        }
                    }

                    File.Delete(filePath);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                filePath = ApplicationConfigurationFolder + @"\" + "test_Permissions.txt";
                try
                {
                    using (var stream = new FileStream(filePath, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("sometext");
                        }
                    }

                    File.Delete(filePath);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sprawdza uprawnienia zapis
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            // Same probe for a folder the caller names. When that folder does not exist, nothing
            // is written and the method returns true.
            var filePath = folder + @"\" + "test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (var stream = new FileStream(filePath, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("some text");
                        }
                    }

                    File.Delete(filePath);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Odczyt serializacji z kontenera (isolated)
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            // The exception filter decides the outcome. With catchExceptions false, any failure
            // reaches the caller. With true, it is swallowed and null is returned, the same result
            // as a missing file.
            try
            {
                var path = GetFileName(sFileName, false);
                if (File.Exists(path))
                    return Serializer.DeserializeXml(oSerializationClass, path, false, false);
                else
                    return null;
            }
            catch (Exception) when (catchExceptions)
            {
            }

            return null;
        }

        /// <summary>
        /// Odczyt serializacji z kontenera (full path)
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            // Takes a full path with no folder resolution, and passes useCanDeserializeToCheck to
            // Serializer as its last argument.
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }

            return null;
        }

        public static string GetFilePath(string sFileName)
        {
            // Resolves with FileExistsAction.None, so an existing file is left alone, but missing
            // folders are created.
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Moves a file within the application-data folder by copying and then deleting it. The
        /// target is resolved with Delete first, because File.Copy without overwrite throws when
        /// the target exists. Every failure is swallowed: if the copy fails the old file stays, and
        /// if only the delete fails both files remain.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                var oldPath = GetFileName(pathOld, false);
                var newPath = GetFileName(pathNew, true);

                File.Copy(oldPath, newPath);
                File.Delete(oldPath);
            }
            catch (Exception)
            {
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Rewrites an existing file while keeping its creation and last-write times. The object is
        /// serialized to a temp name, the temp file is stamped with the original times, then
        /// InputOutputUtilities.CopyFile puts it at fullPath and the temp file is removed. If any
        /// of that throws, the object is written straight to fullPath. A file that does not exist
        /// yet is always written directly.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    var tempFile = DorroRia.Utilities.FileUtils.FileNameUtils.GetFileTempName(fullPath);
                    var modifiedTime = DorroRia.Utilities.FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    var creationTime = DorroRia.Utilities.FileUtils.FileInfoUtils.GetCreationTime(fullPath);

                    Serializer.SerializeXml(oSerializationObject, tempFile);

                    DorroRia.Utilities.FileUtils.FileInfoUtils.SetCreationTime(tempFile, creationTime);
                    DorroRia.Utilities.FileUtils.FileInfoUtils.SetLastWriteTime(tempFile, modifiedTime);

                    InputOutputUtilities.CopyFile(tempFile, fullPath);
                    InputOutputUtilities.DeleteFile(tempFile);
                }
                catch
                {
                    // Direct write without the temp file, so the original times are not carried
                    // over on this path.
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Pure path computation; nothing is created.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            var folderToFile = Path.Combine(productFolder, subProductFolder);
            string ApplicationConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(ApplicationConfigurationFolder, folderToFile);
        }

        /// <summary>
        /// Errors are ignored, so a missing or locked file gives the caller no signal.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies a file into the application-data folder under destinationFileName, resolved with
        /// Delete so the copy does not collide with an existing file. Returns the destination path
        /// on success, or an empty string on any failure.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            var isoPath = GetFileName(destinationFileName, true);

            try
            {
                File.Copy(sourceFullFileName, isoPath);
                return isoPath;
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Registers libraryPath in Revit's library paths under the key 'T4B ' + displayName.
        /// Entries under the bare, T4B or T4R forms of the name are removed first. Then, if the key
        /// is present with another value it is replaced; if it is present with the same value
        /// nothing is written; otherwise it is added and the dictionary is written back.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);

            System.Collections.Generic.IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();

            displayName = "T4B " + displayName;

            foreach (System.Collections.Generic.KeyValuePair<string, string> path in libraryPaths)
            {
                if (path.Key.Equals(displayName))
                {
                    if (!path.Value.Equals(libraryPath))
                    {
                        // Returning right after this change keeps the foreach from continuing over
                        // a dictionary it has just modified, which would throw.
                        libraryPaths.Remove(path);

                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }

                    return;
                }
            }

            libraryPaths.Add(displayName, libraryPath);

            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes every entry for displayName, whether it is stored bare or with the 'T4B ' or
        /// 'T4R ' prefix: for Doors, the keys Doors, T4B Doors and T4R Doors are checked. The
        /// dictionary is written back only when something was removed, and any exception is
        /// swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                System.Collections.Generic.IDictionary<string, string> existingLibraryPaths = application.ControlledApplication.GetLibraryPaths();

                string libraryKey = "T4B " + displayName;
                bool found = false;

                if (existingLibraryPaths.ContainsKey(displayName))
                {
                    existingLibraryPaths.Remove(displayName);
                    found = true;
                }

                if (existingLibraryPaths.ContainsKey(libraryKey))
                {
                    existingLibraryPaths.Remove(libraryKey);
                    found = true;
                }

                libraryKey = "T4R " + displayName;
                if (existingLibraryPaths.ContainsKey(libraryKey))
                {
                    existingLibraryPaths.Remove(libraryKey);
                    found = true;
                }

                if (found)
                {
                    application.ControlledApplication.SetLibraryPaths(existingLibraryPaths);
                }
            }
            catch { }
        }
    }
}
