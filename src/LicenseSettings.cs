/*
 * Holds the registration details (name, email, key and version) as one change-notifying model
 * shared through a lazily created instance. It turns them into a license info object only when the
 * three registration values are all present. Each setter stores the value first and then raises a
 * change notification whose property name comes from StringTable, so bound views read the new
 * value.
 */
using System;
using System.Windows;
namespace App
{
    public sealed class LicenseSettings : ObservableModel
    {
        private string userName;

        private string userEmail;

        private string licenseKey;

        /// <summary>
        /// Set by RegisterWindow after a successful registration; being a plain field, it raises no
        /// change notification.
        /// </summary>
        internal bool IsRegistered;

        private static LicenseSettings instance;

        /// <summary>
        /// Starts from AppConfig.Version when the object is built; the Version setter can replace
        /// it later.
        /// </summary>
        private string version = AppConfig.Version;

        public string UserName
        {
            get
            {
                return this.userName;
            }
            set
            {
                this.userName = value;
                this.OnPropertyChanged(StringTable.GetString(92));
            }
        }

        public string UserEmail
        {
            get
            {
                return this.userEmail;
            }
            set
            {
                this.userEmail = value;
                this.OnPropertyChanged(StringTable.GetString(888));
            }
        }

        public string LicenseKey
        {
            get
            {
                return this.licenseKey;
            }
            set
            {
                this.licenseKey = value;
                this.OnPropertyChanged(StringTable.GetString(907));
            }
        }

        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
                this.OnPropertyChanged(StringTable.GetString(109));
            }
        }

        public LicenseSettings()
        {
        }

        static LicenseSettings()
        {
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards, so
        /// RegisterWindow and other callers share one set of values.
        /// </summary>
        internal static LicenseSettings GetInstance()
        {
            bool notCreated = LicenseSettings.instance == null;
            if (notCreated)
            {
                LicenseSettings.instance = new LicenseSettings();
            }
            return LicenseSettings.instance;
        }

        internal YouViewer.LicenseInfo BuildLicenseInfo()
        {
            // The nested checks short-circuit: if EmptyCheckHolder reports true for any of the
            // three values, the new object is dropped and null is returned. Only when all three
            // pass is it filled and returned.
            YouViewer.LicenseInfo licenseInfo = LicenseInfoFactory.Invoke();
            if (!EmptyCheckHolder.Invoke(LabelHolder.Invoke(this)))
            {
                if (!EmptyCheckHolder.Invoke(ProfileHolder.Invoke(this)))
                {
                    if (!EmptyCheckHolder.Invoke(KeyHolder.Invoke(this)))
                    {
                        OwnerHolder.Call(licenseInfo, LabelHolder.Invoke(this));
                        EmailHolder.Call(licenseInfo, ProfileHolder.Invoke(this));
                        KeyAssignHolder.Call(licenseInfo, KeyHolder.Invoke(this));
                        return licenseInfo;
                    }
                }
            }
            return null;
        }
    }
}
