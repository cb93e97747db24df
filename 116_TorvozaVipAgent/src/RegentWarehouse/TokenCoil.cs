using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torvoza.Vip.Agent.RegentWarehouse
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class TokenCoil
    {
        private ObjectState objectStateField;

        private int numberField;

        private string tokenCoilIdField;

        private string paymentIdField;

        private string paymentNameField;

        private decimal amountField;

        private System.DateTime takeEffectDtField;

        private System.DateTime lapseDateField;

        private string customerDefaultField;

        private string customerDefaultAbbrevField;

        private string userIdField;

        private string userNameField;

        private System.DateTime inputDateField;

        private bool deposeField;

        private System.DateTime deposeDateField;

        private string deposeOperatorField;

        private string deposeOperatorNameField;

        private bool postedField;

        private string postedUserField;

        private string postedUserNameField;

        private System.DateTime postedDateField;

        private string salesIdField;

        private decimal discountField;

        private string customerIdField;

        private string customerAbbrevField;

        private string remarkField;

        private string manualIdField;

        private string vipField;

        private string tokenCoilTypeField;

        private string lowerLimitField;

        private bool isOverlayField;

        public ObjectState ObjectState
        {
            get
            {
                return this.objectStateField;
            }
            set
            {
                this.objectStateField = value;
            }
        }

        public int Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        public string TokenCoilId
        {
            get
            {
                return this.tokenCoilIdField;
            }
            set
            {
                this.tokenCoilIdField = value;
            }
        }

        public string PaymentId
        {
            get
            {
                return this.paymentIdField;
            }
            set
            {
                this.paymentIdField = value;
            }
        }

        public string PaymentName
        {
            get
            {
                return this.paymentNameField;
            }
            set
            {
                this.paymentNameField = value;
            }
        }

        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public System.DateTime TakeEffectDt
        {
            get
            {
                return this.takeEffectDtField;
            }
            set
            {
                this.takeEffectDtField = value;
            }
        }

        public System.DateTime LapseDate
        {
            get
            {
                return this.lapseDateField;
            }
            set
            {
                this.lapseDateField = value;
            }
        }

        public string CustomerDefault
        {
            get
            {
                return this.customerDefaultField;
            }
            set
            {
                this.customerDefaultField = value;
            }
        }

        public string CustomerDefaultAbbrev
        {
            get
            {
                return this.customerDefaultAbbrevField;
            }
            set
            {
                this.customerDefaultAbbrevField = value;
            }
        }

        public string UserId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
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

        public System.DateTime InputDate
        {
            get
            {
                return this.inputDateField;
            }
            set
            {
                this.inputDateField = value;
            }
        }

        public bool Depose
        {
            get
            {
                return this.deposeField;
            }
            set
            {
                this.deposeField = value;
            }
        }

        public System.DateTime DeposeDate
        {
            get
            {
                return this.deposeDateField;
            }
            set
            {
                this.deposeDateField = value;
            }
        }

        public string DeposeOperator
        {
            get
            {
                return this.deposeOperatorField;
            }
            set
            {
                this.deposeOperatorField = value;
            }
        }

        public string DeposeOperatorName
        {
            get
            {
                return this.deposeOperatorNameField;
            }
            set
            {
                this.deposeOperatorNameField = value;
            }
        }

        public bool Posted
        {
            get
            {
                return this.postedField;
            }
            set
            {
                this.postedField = value;
            }
        }

        public string PostedUser
        {
            get
            {
                return this.postedUserField;
            }
            set
            {
                this.postedUserField = value;
            }
        }

        public string PostedUserName
        {
            get
            {
                return this.postedUserNameField;
            }
            set
            {
                this.postedUserNameField = value;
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

        public string SalesId
        {
            get
            {
                return this.salesIdField;
            }
            set
            {
                this.salesIdField = value;
            }
        }

        public decimal Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                this.discountField = value;
            }
        }

        public string CustomerId
        {
            get
            {
                return this.customerIdField;
            }
            set
            {
                this.customerIdField = value;
            }
        }

        public string CustomerAbbrev
        {
            get
            {
                return this.customerAbbrevField;
            }
            set
            {
                this.customerAbbrevField = value;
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

        public string ManualId
        {
            get
            {
                return this.manualIdField;
            }
            set
            {
                this.manualIdField = value;
            }
        }

        public string Vip
        {
            get
            {
                return this.vipField;
            }
            set
            {
                this.vipField = value;
            }
        }

        public string TokenCoilType
        {
            get
            {
                return this.tokenCoilTypeField;
            }
            set
            {
                this.tokenCoilTypeField = value;
            }
        }

        public string LowerLimit
        {
            get
            {
                return this.lowerLimitField;
            }
            set
            {
                this.lowerLimitField = value;
            }
        }

        public bool IsOverlay
        {
            get
            {
                return this.isOverlayField;
            }
            set
            {
                this.isOverlayField = value;
            }
        }
    }
}
