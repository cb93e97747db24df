/*
 * A serializable record of one login session: the process, the feature and version it runs under
 * (both as enums and as strings), a dog count, the machine's identity and address, the user, and
 * the first and last login times. Every member is a private field behind a plain get/set property,
 * so nothing is derived, validated or kept in sync between members. Fields that are never set keep
 * their defaults: null strings, zero counts, the zero value of each enum, and DateTime.MinValue
 * for both times.
 */
using System;

namespace Torvoza.Authorization.Interface
{
    /// <summary>
    /// As with ClientInfo, field-based serialization stores the private field names, so they act as
    /// part of the stored format.
    /// </summary>
    [System.Serializable]
    public class LoginInfo
    {
        private string processIDField;

        /// <summary>
        /// An enum field that is never set holds the enum's zero value, which need not be a named
        /// member, and the setter accepts any value of the underlying type.
        /// </summary>
        private FeatureEnum featureIDField;

        private VersionEnum versionIDField;

        private ExtVersionEnum extVersionIDField;

        /// <summary>
        /// The string forms sit beside ExtVersionID and VersionID, but their setters do not update
        /// each other, so a caller that sets only the enum leaves the matching string null.
        /// </summary>
        private string extVersionStringField;

        private string versionNumberField;

        /// <summary>
        /// A plain int with no range check, so zero, negative or very large counts are all stored
        /// as given.
        /// </summary>
        private int dogCountField;

        private string pcIDField;

        private string pcNameField;

        private string macField;

        private string ipField;

        private string ipLocationField;

        private string userNoField;

        private string userNameField;

        /// <summary>
        /// Both login times default to DateTime.MinValue, and nothing checks that the first login
        /// time is not later than the last, so callers must set and order them themselves.
        /// </summary>
        private System.DateTime firstLoginTimeField;

        private System.DateTime lastLoginTimeField;

        public string ProcessID
        {
            get
            {
                return this.processIDField;
            }
            set
            {
                this.processIDField = value;
            }
        }

        public FeatureEnum FeatureID
        {
            get
            {
                return this.featureIDField;
            }
            set
            {
                this.featureIDField = value;
            }
        }

        public VersionEnum VersionID
        {
            get
            {
                return this.versionIDField;
            }
            set
            {
                this.versionIDField = value;
            }
        }


        public ExtVersionEnum ExtVersionID
        {
            get
            {
                return this.extVersionIDField;
            }
            set
            {
                this.extVersionIDField = value;
            }
        }

        public string ExtVersionString
        {
            get
            {
                return this.extVersionStringField;
            }
            set
            {
                this.extVersionStringField = value;
            }
        }

        public string VersionNumber
        {
            get
            {
                return this.versionNumberField;
            }
            set
            {
                this.versionNumberField = value;
            }
        }

        public int DogCount
        {
            get
            {
                return this.dogCountField;
            }
            set
            {
                this.dogCountField = value;
            }
        }

        public string PcID
        {
            get
            {
                return this.pcIDField;
            }
            set
            {
                this.pcIDField = value;
            }
        }

        public string PcName
        {
            get
            {
                return this.pcNameField;
            }
            set
            {
                this.pcNameField = value;
            }
        }

        public string Mac
        {
            get
            {
                return this.macField;
            }
            set
            {
                this.macField = value;
            }
        }

        public string IP
        {
            get
            {
                return this.ipField;
            }
            set
            {
                this.ipField = value;
            }
        }

        public string IPLocation
        {
            get
            {
                return this.ipLocationField;
            }
            set
            {
                this.ipLocationField = value;
            }
        }

        public string UserNo
        {
            get
            {
                return this.userNoField;
            }
            set
            {
                this.userNoField = value;
            }
        }

        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        public System.DateTime FirstLoginTime
        {
            get
            {
                return this.firstLoginTimeField;
            }
            set
            {
                this.firstLoginTimeField = value;
            }
        }

        public System.DateTime LastLoginTime
        {
            get
            {
                return this.lastLoginTimeField;
            }
            set
            {
                this.lastLoginTimeField = value;
            }
        }

    }
}
