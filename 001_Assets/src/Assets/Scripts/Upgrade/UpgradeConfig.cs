using System.IO;
using Assets.Scripts.Load;
using UnityEngine;

namespace Assets.Scripts.Upgrade
{
    /// <summary>
    /// What the start and the updater know about the package: the version in use (from version.txt),
    /// the audit and forced-update state from the GM server, and the folders and addresses.
    /// A version is compared by the number after its last dot ("1.0.0.5" is 5).
    /// </summary>
    public class UpgradeConfig
    {
        public static bool IsMiniPackage = false;
        /// <summary>The version of the installed package, whatever the persistent folder holds.</summary>
        public static string PackageInitVersion = string.Empty;
        /// <summary>The version in use, set by InitData.</summary>
        public static string PackageVersion = string.Empty;
        public static string Language = string.Empty;
        public static string PlatForm = string.Empty;
        public static string Channel = ChannelModel.DEFAULT.ToString();
        public static string BuildVersion = string.Empty;
        public static string BuildTime = string.Empty;

        public static bool IsIOSAuditeVersion = false;
        public static string GMIOSAuditeVersion = string.Empty;
        public static int IOSAuditeType = 0;
        public static string AuditeServerDNS = string.Empty;
        public static int AuditeServerPort = 0;
        public static int TempServerPort = 0;
        public static string AuditeServerDNS_Login = string.Empty;
        public static string AuditeServerDNS_Logic = string.Empty;
        public static string AuditeServerDNS_Cross = string.Empty;

        public static bool IsAndroidAuditeVersion = false;
        /// <summary>The audit version the GM server lists under AndroidAuditeType; empty when none came.</summary>
        public static string GMAndroidAuditeVersion = string.Empty;
        public static int AndroidAuditeType = 1;
        public static bool IsSameVersion = false;
        /// <summary>The lowest package version the GM server still lets in; empty when none came.</summary>
        public static string GMUpdateAuditeVersion = string.Empty;
        public static int UpdateAndroidAuditeType = 2;
        public static bool IsNeedUpdateVersion = false;
        public static bool EditorCheckUpdateVersion = false;
        public static bool EditorCheckReviewVersion = false;

        /// <summary>Sets the version in use and the package facts from a version.txt text (null: all empty).</summary>
        public static void InitData(string versionText)
        {
            VersionInfo info = new VersionInfo(versionText);
            PackageVersion = info.Version;
            Language = info.Language;
            PlatForm = info.Platform;
            Channel = info.Channel;
            BuildVersion = info.BuildVersion;
            BuildTime = info.BuildTime;
        }

        /// <summary>The number after the last dot of the text's version; 0 when it has none.</summary>
        public static int GetVersion(string versionText)
        {
            string version = GetVersionStr(versionText);
            int value;
            int.TryParse(version.Substring(version.LastIndexOf('.') + 1), out value);
            return value;
        }

        /// <summary>Whether both texts come from the same build of the package.</summary>
        public static bool IsSameBuildPackage(string versionText, string otherText)
        {
            return new VersionInfo(versionText).BuildVersion == new VersionInfo(otherText).BuildVersion;
        }

        public static string GetVersionStr(string versionText)
        {
            return new VersionInfo(versionText).Version;
        }

        /// <summary>Deletes the persistent folder and all it holds; false when there was nothing to delete.</summary>
        public static bool DeleteCacheRoot()
        {
            string root = Application.persistentDataPath;
            if (Directory.GetFileSystemEntries(root).Length == 0)
            {
                return false;
            }
            Directory.Delete(root, true);
            return true;
        }

        /// <summary>Makes the version in use the given one and writes it to the persistent version.txt.</summary>
        public static void WriteVersionTxt(string version)
        {
            PackageVersion = version;
            WriteVersionToPersitant();
        }

        public static void WriteVersionToPersitant()
        {
            File.WriteAllText(PersistentDataPath + "/version.txt",
                VersionInfo.ToText(PackageVersion, Language, PlatForm, Channel, BuildVersion, BuildTime));
        }

        public static LODModel GetLOD()
        {
            return DeviceLOD.GetDeviceLOD;
        }

        public static string CID
        {
            get { return AppConfig.GetValue("CID"); }
        }

        /// <summary>The package's own data folder on disk.</summary>
        public static string SourcePlatFormPath
        {
            get { return Application.streamingAssetsPath; }
        }

        /// <summary>The writable folder on disk.</summary>
        public static string PersistentDataPath
        {
            get { return Application.persistentDataPath; }
        }

        /// <summary>The package's data folder as a WWW address.</summary>
        public static string FileDataPath
        {
            get { return "file://" + SourcePlatFormPath; }
        }

        /// <summary>FileDataPath with its closing slash.</summary>
        public static string StreamAssetRootPath
        {
            get { return FileDataPath + "/"; }
        }

        /// <summary>The writable folder as a WWW address.</summary>
        public static string FilePersistentDataPath
        {
            get { return "file://" + PersistentDataPath; }
        }

        public static string CDNPath
        {
            get { return AppConfig.GetValue("CDNPath"); }
        }

        public static string AppDownLoadPath
        {
            get { return AppConfig.GetValue("AppDownLoadPath"); }
        }

        public static string GMServerURL
        {
            get { return AppConfig.GetValue("GMServerURL"); }
        }

        public static string GMServerURLCommon
        {
            get { return AppConfig.GetValue("GMServerURLCommon"); }
        }
    }
}
