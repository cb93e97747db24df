/*
 * A serializable data holder for one client record: machine identity (PC id and name, MAC, IP and
 * its location), the item applied for with the applicant and apply date, a remark, and a post flag
 * with its date. Each private field is exposed unchanged through a get/set property, so values are
 * stored exactly as given, with no validation, trimming or cross-field checks. Unset members keep
 * the language defaults: strings are null, FeatureID is 0, Post is false, and both dates are
 * DateTime.MinValue.
 */
using System;

namespace Torvoza.Authorization.Interface
{
    /// <summary>
    /// Formatters that serialize fields rather than properties, such as BinaryFormatter, write the
    /// private field names (clientIDField and so on), so renaming or removing a field changes the
    /// stored shape and can break reading data serialized earlier.
    /// </summary>
    [System.Serializable]
    public class ClientInfo
    {
        private string clientIDField;

        /// <summary>
        /// Stored as a plain int here, while LoginInfo keeps its feature id as FeatureEnum, so
        /// moving a value between the two classes needs an explicit cast, and any int, including
        /// one with no matching enum member, is accepted.
        /// </summary>
        private int featureIDField;

        private string pcIDField;

        private string pcNameField;

        private string macField;

        private string ipField;

        private string ipLocationField;

        private string itemIDField;

        private string itemNameField;

        private string applyUserNoField;

        /// <summary>
        /// DateTime is a value type, so a record whose apply date was never set reads as
        /// DateTime.MinValue rather than null, and callers cannot tell "no date" apart from that
        /// value.
        /// </summary>
        private System.DateTime applyDateField;

        private string applyUserNameField;

        private string remarkField;

        /// <summary>
        /// Post and postedDateField are independent: setting Post to true does not fill PostedDate,
        /// and clearing it does not reset the date, so keeping the two consistent is up to the
        /// caller.
        /// </summary>
        private bool postField;

        private System.DateTime postedDateField;

        public string ClientID
        {
            get
            {
                return this.clientIDField;
            }
            set
            {
                this.clientIDField = value;
            }
        }

        public int FeatureID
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

        public string ItemID
        {
            get
            {
                return this.itemIDField;
            }
            set
            {
                this.itemIDField = value;
            }
        }

        public string ItemName
        {
            get
            {
                return this.itemNameField;
            }
            set
            {
                this.itemNameField = value;
            }
        }

        public string ApplyUserNo
        {
            get
            {
                return this.applyUserNoField;
            }
            set
            {
                this.applyUserNoField = value;
            }
        }

        public System.DateTime ApplyDate
        {
            get
            {
                return this.applyDateField;
            }
            set
            {
                this.applyDateField = value;
            }
        }

        public string ApplyUserName
        {
            get
            {
                return this.applyUserNameField;
            }
            set
            {
                this.applyUserNameField = value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }

        public bool Post
        {
            get
            {
                return this.postField;
            }
            set
            {
                this.postField = value;
            }
        }

        public System.DateTime PostedDate
        {
            get
            {
                return this.postedDateField;
            }
            set
            {
                this.postedDateField = value;
            }
        }
    }
}
