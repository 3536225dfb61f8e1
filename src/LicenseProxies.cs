using System.IO;
using App.YouViewer;

namespace App
{
    // Call proxies of LicenseSettings and of the licence that RegisterWindow builds and stores.
    // Each class stands for one framework call.

    internal static class LicenseInfoFactory
    {
        internal static LicenseInfo Invoke()
        {
            return new LicenseInfo();
        }
    }

    internal static class OwnerHolder
    {
        internal static void Call(LicenseInfo licenseInfo, string value)
        {
            licenseInfo.Owner = value;
        }
    }

    internal static class EmailHolder
    {
        internal static void Call(LicenseInfo licenseInfo, string value)
        {
            licenseInfo.Email = value;
        }
    }

    internal static class KeyAssignHolder
    {
        internal static void Call(LicenseInfo licenseInfo, string value)
        {
            licenseInfo.Key = value;
        }
    }

    internal static class LabelHolder
    {
        internal static string Invoke(LicenseSettings settings)
        {
            return settings.UserName;
        }

        internal static string Call(LicenseSettings settings)
        {
            return settings.UserName;
        }
    }

    internal static class ProfileHolder
    {
        internal static string Invoke(LicenseSettings settings)
        {
            return settings.UserEmail;
        }

        internal static string Call(LicenseSettings settings)
        {
            return settings.UserEmail;
        }
    }

    internal static class KeyHolder
    {
        internal static string Invoke(LicenseSettings settings)
        {
            return settings.LicenseKey;
        }

        internal static string Call(LicenseSettings settings)
        {
            return settings.LicenseKey;
        }
    }

    internal static class EmptyCheckHolder
    {
        internal static bool Invoke(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    internal static class LicenseStoreHolder
    {
        internal static void Store(LicenseInfo licenseInfo)
        {
            Directory.CreateDirectory(AppConfig.CommonPath);
            File.WriteAllText(AppConfig.CommonKeyFilePath, PlaylistClient.ToJson(licenseInfo));
        }
    }
}
