/*
 * Copies one channel's price-adjustment settings to one or more target channels and saves the
 * result as a new document. The constructor chooses the main, customer and detail table names from
 * the retail flag and fills the source combo from the passed dataset's customer table. On Copy,
 * the target channels come from GetSelectCustomer and the source dataset is cloned with its
 * customer and detail tables emptied. For each target, the source customer row and its detail rows
 * are re-imported under a new AdjustCustID, the copy is saved through PriceAdjust or
 * PriceBatchAdjust, and it is handed back via ReturnValue.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Regent.Common;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Core;
using Torvoza.Eip.Agent.Controls;
using Torvoza.Fgs.Agent;

namespace Dorvitec.FgsForms
{
    /// <summary>
    /// 渠道价格复制
    /// </summary>
    public partial class FormAdjustPriceCopy : FormDialogRegent
    {
        #region Declare

        /// <summary>
        /// Only read and cloned here; the copy is built in _DsNew.
        /// </summary>
        private DataSet _DsSource = null;// 数据源
        /// <summary>
        /// Stays null until a copy has been saved, so callers see null after Cancel.
        /// </summary>
        private DataSet _DsNew = null;// 数据源
        private bool _IsRetail = false;
        /// <summary>
        /// Set once in the constructor; every table lookup in both datasets uses these names.
        /// </summary>
        private string _MainTable = "";
        private string _CustomerTable = "";
        private string _DetailTable = "";

        public DataSet ReturnValue
        {
            get { return _DsNew; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dsSource">价格自动调整主分类明细源数据集</param>
        public FormAdjustPriceCopy(DataSet dsSource, bool isRetail)
        {
            InitializeComponent();

            _DsSource = dsSource;
            _IsRetail = isRetail;
            // Non-retail uses the batch tables and retail uses the PriceAdjust tables; the save at
            // the end of btnCoy_Click makes the same split.
            if (!isRetail)
            {
                _MainTable = "PriceBatchAdjust";
                _CustomerTable = "PriceBatchAdjustCust";
                _DetailTable = "PriceBatchAdjustDetail";
            }
            else
            {
                _MainTable = "PriceAdjust";
                _CustomerTable = "PriceAdjustCust";
                _DetailTable = "PriceAdjustDetail";
            }

            string customer = "";
            // Each entry reads "ID : Abbrev", e.g. C001 and ShopA give "C001 : ShopA";
            // btnCoy_Click splits on the same " : " to get C001 back. A null dataset leaves the
            // combo empty.
            if (dsSource != null)
            {
                DataTable dtCust = dsSource.Tables[_CustomerTable];
                foreach (DataRow row in dtCust.Rows)
                {
                    customer = GenericObject.ConvertToString(row["Customer_ID"]) + " : " + GenericObject.ConvertToString(row["CustomerAbbrev"]);
                    cboSource.Properties.Items.Add(customer);
                }
            }
        }

        #endregion

        #region 取消

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 复制

        /// <summary>
        /// 复制
        /// </summary>
        private void btnCoy_Click(object sender, EventArgs e)
        {
            // Both pickers must be non-blank; otherwise only a message is shown and nothing is
            // copied.
            if (cboSource.Text.Trim() == "")
            {
                Utility.ShowMessage("请选择店铺(源)", "");
            }
            else if (bteCustomer.Text.Trim() == "")
            {
                Utility.ShowMessage("请选择店铺(目标)", "");
            }
            else
            {
                // If no customer row matches the ID, row is null.
                string customerid = GenericObject.SplitID(cboSource.Text, " : ");
                DataRow row = GenericObject.GetDataRowByDataTableSelect(_DsSource.Tables[_CustomerTable], "Customer_ID = '" + customerid + "'");
                DataTable dt = this.GetSelectCustomer();
                // When no target channel is found, the method returns before _DsNew is created.
                if (GenericObject.IsHasRow(dt) == false)
                {
                    Utility.ShowMessage("店铺(目标)不存在", "");
                    return;
                }
                else
                {
                    DataRow newRow = null, newDetailRow = null;
                    DataRow[] rowsDetail = null;

                    // The clone keeps the main table's rows, but the customer and detail tables
                    // are emptied so that only the rows imported below get saved.
                    _DsNew = this._DsSource.Copy();
                    _DsNew.Tables[_CustomerTable].Clear();
                    _DsNew.Tables[_DetailTable].Clear();

                    // If the source row was not found, the save below still runs, with empty
                    // customer and detail tables.
                    if (row != null)
                    {
                        // Only the first main row is stamped, with the current user and the server
                        // date without time.
                        if (_DsNew.Tables[_MainTable].Rows.Count > 0)
                        {
                            DateTime now = this._RegentGeneric.GetServerDate().Date;
                            _DsNew.Tables[_MainTable].Rows[0]["Operator"] = GlobalRegent.StaticUserID;
                            _DsNew.Tables[_MainTable].Rows[0]["Adjust_Date"] = now.Date;
                        }

                        foreach (DataRow temp in dt.Rows)
                        {
                            // ImportRow appends at the end, so the last row is the one just
                            // imported.
                            _DsNew.Tables[_CustomerTable].ImportRow(row);
                            newRow = _DsNew.Tables[_CustomerTable].Rows[_DsNew.Tables[_CustomerTable].Rows.Count - 1];

                            newRow["Customer_ID"] = temp["Customer_ID"];

                            // The target's abbreviation comes from the Customer table, with single
                            // quotes doubled for the filter; if no match is found, the source
                            // abbreviation stays.
                            DataTable dtCustomer = Torvoza.Fgs.Agent.Generic.GetTableData("Customer", "Customer_ID,Abbrev", string.Format(" AND Customer_ID = '{0}' ", Convert.ToString(temp["Customer_ID"]).Replace("'", "''"))).Tables[0];
                            if (dtCustomer != null && dtCustomer.Rows.Count > 0)
                                newRow["CustomerAbbrev"] = dtCustomer.Rows[0]["Abbrev"];

                            // A fresh GUID gives each target its own key, so its detail rows link
                            // to it alone; ExecuteStatus starts again at 0.
                            newRow["AdjustCustID"] = Guid.NewGuid().ToString();
                            newRow["ExecuteStatus"] = 0;

                            // Details are read from _DsSource because _DsNew's detail table was
                            // cleared; every target gets a full copy of the source's details,
                            // re-linked to the new key.
                            rowsDetail = _DsSource.Tables[_DetailTable].Select("AdjustCustID = '" + GenericObject.ConvertToString(row["AdjustCustID"]) + "'");
                            foreach (var rowDetail in rowsDetail)
                            {
                                _DsNew.Tables[_DetailTable].ImportRow(rowDetail);
                                newDetailRow = _DsNew.Tables[_DetailTable].Rows[_DsNew.Tables[_DetailTable].Rows.Count - 1];
                                newDetailRow["AdjustCustID"] = newRow["AdjustCustID"];
                            }
                        }
                    }

                    // The save result is kept in ReturnMessage and shown as the document number in
                    // the success message.
                    base.ReturnMessage = _IsRetail ? PriceAdjust.Save(_DsNew, false, "", GlobalRegent.StaticUserID) : PriceBatchAdjust.Save(_DsNew, false, "", GlobalRegent.StaticUserID);

                    // Clears the pending row states, so the caller receives the dataset as
                    // unchanged rows.
                    _DsNew.AcceptChanges();

                    Utility.ShowMessage(string.Format("复制成功(单号: {0})", ReturnMessage), "");

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns a copy of the target customers, or null when the picker is blank. One condition
        /// with customer_id and ConditionType 1 is looked up directly. A result that holds the
        /// named customer table is copied. Anything else is run through Customer.Find and its first
        /// table is used.
        /// </summary>
        private DataTable GetSelectCustomer()
        {
            DataTable dt = null;
            if (bteCustomer.Text != "")
            {
                DataSet qr = bteCustomer.GetData();
                if (qr.Tables.Count == 1 && qr.Tables[0].Select("ID='customer_id' and ConditionType = 1 ").Length > 0)
                {
                    string Customer_ID = ConvertService.ConvertToString(qr.Tables[0].Select("ID='customer_id'").FirstOrDefault()["DATA"]);
                    dt = Torvoza.Fgs.Agent.Generic.GetTableData("Customer", "Customer_ID", string.Format(" AND Customer_ID = '{0}' ", (Customer_ID ?? "").Replace("'", "''"))).Tables[0].Copy();
                }
                else if (qr.Tables.Count > 1 && qr.Tables.Contains("__customer__$customer_id$"))
                {
                    dt = this.bteCustomer.GetData().Tables["__customer__$customer_id$"].Copy();
                }
                else
                {
                    Torvoza.Eip.Agent.Controls.Customer customerF = new Torvoza.Eip.Agent.Controls.Customer();
                    DataSet ds = customerF.Find(bteCustomer.GetData()).Result;
                    dt = ds.Tables[0].Copy();
                }

            }
            return dt;
        }

        /// <summary>
        /// Lists the current user's customers. A negative ReturnID shows the service message and
        /// returns an empty table; zero returns an empty table with no message.
        /// </summary>
        private DataTable GetCustomerList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Customer_ID", typeof(String));
            dt.Columns.Add("CustomerAbbrev", typeof(String));
            dt.Columns.Add("Customer_Na", typeof(String));
            Regent.Generic.WsRegentGeneric.Customer[] customer = this._RegentGeneric.GetCustomerListByUser(GlobalRegent.StaticUserID);

            if (_RegentGeneric.ReturnID > 0)
            {
                foreach (Regent.Generic.WsRegentGeneric.Customer c in customer)
                {
                    DataRow dr = dt.NewRow();
                    dr["Customer_ID"] = c.CustomerId;
                    dr["CustomerAbbrev"] = c.CustomerAbbrev;
                    dr["Customer_Na"] = c.CustomerName;

                    dt.Rows.Add(dr);
                }
            }
            else if (this._RegentGeneric.ReturnID < 0)
            {
                UICommon.Show(this._RegentGeneric.ReturnMessage, UICommon.GetCaptionOfCommon("Message", Language));
            }
            return dt;
        }

        #endregion

        /// <summary>
        /// Sets up the target picker: the select form allows several channels, each of which gets
        /// its own customer row in the copy loop.
        /// </summary>
        private void FormAdjustPriceCopy_Load(object sender, EventArgs e)
        {
            bteCustomer.Caption = "渠道选择";
            bteCustomer.FormSelect = new Torvoza.Eip.Controls.FormSelect { QueryControl = new Torvoza.Eip.Controls.QueryCustomer(), IsMultiSelect = true };
            bteCustomer.ReadOnly = false;
        }
   }
}
