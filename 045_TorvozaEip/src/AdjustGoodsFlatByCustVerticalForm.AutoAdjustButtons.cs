/*
 * Implements the auto-adjust buttons on the goods adjustment form and the move grid's fill-by-size
 * menu item. The fill handler takes the focused move row's per-size quantities as a template and
 * writes them into the rows of the move table. Each write is capped by available stock, either per
 * row or against the focused sorting row's totals. The rule setting button reloads the rule scheme
 * after its dialog closes, and the log button shows the log table with added caption columns. The
 * auto-adjust button builds an empty log table, sizes the progress bar and starts a background
 * worker, and a second click while it is busy only requests cancellation.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Json;
using Torvoza.Report;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Torvoza.Eip
{
    /// <summary>
    /// 调货单(按客户 纵表) 的摘要说明。
    /// </summary>
    public partial class AdjustGoodsFlatByCustVerticalForm : Torvoza.Controls.Form
    {
        #region BandGridControl custom grid custom event
        /// <summary>
        /// bdgMove 右键菜单按条码分配数量的方向:Up 向上按条码分配
        /// </summary>
        private void MenuItemVerticalFillQuantityBySize_ItemClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is no template row to copy
            // from.
            int focusedRowHandle = bdgMove.advBandedGridView1.FocusedRowHandle;
            if (focusedRowHandle < 0) return;

            DataRow droMove = bdgMove.advBandedGridView1.GetDataRow(focusedRowHandle);

            // Totals the template row over sizes 1 to MaxSizeCount so an all-zero row can be
            // confirmed before it clears the other rows.
            int iAmount = 0;
            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
            {
                string sizeName = string.Format("MoveStock$S{0}", i);

                iAmount += ConvertService.ConvertToInt(droMove[sizeName]);
            }

            if (iAmount == 0)
            {
                // The default button is No, so pressing Enter keeps the grid unchanged.
                if (XtraMessageBox.Show("当前行汇总数量是0，请确认是否继续填充？", "提示",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            #region BDG_Add_Flat(B2D8C0698F2B193C09B58227F4253C89)

            DataTable currentDataSource = bdgMove.DataSource;

            foreach (DataRow row in currentDataSource.Rows)
            {
                // The template row is skipped here so its quantities survive and can be read as
                // the source in the next loop.
                if (row == droMove) continue;

                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    row[string.Format("MoveStock$S{0}", i)] = 0;
                }
            }

            foreach (DataRow row in currentDataSource.Rows)
            {
                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    string sizeName = string.Format("MoveStock$S{0}", i);

                    // The value is reread from the template row on every pass, so if the template
                    // row was capped earlier in this loop, later rows receive the capped value.
                    int value = ConvertService.ConvertToInt(droMove[sizeName]);
                    // A cancelled size keeps its current value: zero for the other rows after
                    // clearing, and the original value for the template row.
                    if (IsCancelSizeColBySizeVertical(row, string.Format("S{0}", i))) continue;

                    int decideValue = value;
                    int oriStockValue = ConvertService.ConvertToInt(row[sizeName]);

                    // In load-out mode each row is capped by its own remaining stock plus what it
                    // already holds. For example, MoveAfterStock 3, current 2 and template 7 give
                    // 5.
                    if (isLoadOut)
                    {
                        if (decideValue > ConvertService.ConvertToInt(row[string.Format("MoveAfterStock$S{0}", i)]) + oriStockValue)
                        {
                            decideValue = ConvertService.ConvertToInt(row[string.Format("MoveAfterStock$S{0}", i)]) + oriStockValue;
                        }
                    }
                    else
                    {
                        // Compute sums the column at this moment, including values written earlier
                        // in this loop, minus this row's own value. With a sorting cap of 10 and a
                        // template value of 4 for three rows, the rows get 4, then 4, then 2.
                        int coverQuantity = ConvertService.ConvertToInt(currentDataSource
                            .Compute(string.Format("SUM(MoveStock$S{0})", i), ""))
                            - oriStockValue;

                        if (coverQuantity + decideValue >
                            ConvertService.ConvertToInt(bdgSorting.advBandedGridView1.GetFocusedRowCellValue(string.Format("MoveAfterStock$S{0}", i))))
                        {
                            decideValue = ConvertService.ConvertToInt(bdgSorting.advBandedGridView1.GetFocusedRowCellValue(string.Format("MoveAfterStock$S{0}", i)))
                                - coverQuantity;
                        }
                    }

                    // The result goes negative when the other rows already exceed the cap, and it
                    // is clamped to zero.
                    if (decideValue < 0) decideValue = 0;

                    row[sizeName] = decideValue;
                }
            }

            #endregion
        }
        #endregion

        /// <summary>
        /// 自动调货规则确定
        /// </summary>
        private void BtnAutoAdjustRuleSetting_Click(object sender, EventArgs e)
        {
            AutoAdjustGoodsRuleSettingForm frm = new AutoAdjustGoodsRuleSettingForm();
            frm.ShowDialog();
            // ShowDialog blocks until the rule form closes, and the scheme is reloaded whatever
            // the dialog result is.
            GetAutoAdjustRuleScheme();
        }

        /// <summary>
        /// 查看自动调货日志
        /// </summary>
        private void BtnAutoAdjustLog_Click(object sender, EventArgs e)
        {
            DataTable dtLog = GetAutoAdjustLog();
            if (dtLog == null)
            {
                BusinessCommon.ShowMessage("未找到自动调货日志，请检查！");
                return;
            }

            // Expression columns turn the codes into captions: 1 and 2 map to text and any other
            // code, including the 0 used for the start entry, shows blank.
            dtLog.Columns.Add("OutStockTypeCaption", typeof(string), "IIF(OutStockType=1, '渠道', IIF(OutStockType=2, '仓库', ''))");
            dtLog.Columns.Add("InStockTypeCaption", typeof(string), "IIF(InStockType=1, '渠道', IIF(InStockType=2, '仓库', ''))");
            dtLog.Columns.Add("LogTypeCaption", typeof(string), "IIF(LogType=1, '成功', IIF(LogType=2, '失败', ''))");

            string[] sFields = new string[] { "RowNumber", "OutStockTypeCaption", "OutStockID", "InStockTypeCaption", "InStockID", "Goods_No",
                "ColorID", "Long", "Size", "Abstract", "Content", "LogTypeCaption" };
            // Moves the listed columns to the front in the order of sFields, skipping any that the
            // log table does not contain.
            for (int i = 0; i < sFields.Length; i++)
            {
                if (dtLog.Columns.Contains(sFields[i]))
                {
                    dtLog.Columns[sFields[i]].SetOrdinal(i);
                }
            }

            GridViewerForm gViewrForm = new GridViewerForm(dtLog)
            {
                Text = "自动调货日志",
                FieldCaptionListStrings = "序号,调出方类型,调出方编号,调入方类型,调入方编号,货号,颜色编号,内长,尺码,摘要,内容,日志类型",
                FieldListStrings = string.Join(",", sFields),
                IsVisibleNoCaptionList = true,
                Width = 1150,
                Height = 700,
            };
            // When there are 1000 or more rows, the text columns are given minimum widths of 120
            // and 220.
            if (gViewrForm.GridView.RowCount >= 1000)
            {
                if (gViewrForm.GridView.Columns["Abstract"].Width < 120) gViewrForm.GridView.Columns["Abstract"].Width = 120;
                if (gViewrForm.GridView.Columns["Content"].Width < 220) gViewrForm.GridView.Columns["Content"].Width = 220;
            }
            // LogTime is not listed in FieldListStrings but is still looked up here to get a full
            // date and time format.
            gViewrForm.GridView.Columns["LogTime"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gViewrForm.ShowDialog();
        }

        /// <summary>
        /// 按规则自动调货
        /// </summary>
        private void BtnAutoAdjustByRule_Click(object sender, EventArgs e)
        {
            #region 对AutoAdjustWorker线程结束判断

            // Cancelling only signals the worker and it may stay busy for a while, so this click
            // only cancels and does not start a new run.
            if (autoAdjustWorker.IsBusy)
            {
                // 如果线程正在工作，请取消自动调货线程
                autoAdjustWorker.CancelAsync();
                // Cancelling only signals the worker, so the user must click again after it stops
                // to start a new run.
                return;
            }

            #endregion 对AutoAdjustWorker线程结束判断

            #region 判断开始自动调货条件

            // 当前调货规则集合
            if (string.IsNullOrWhiteSpace(cboRule.Text))
            {
                BusinessCommon.ShowMessage("自动调货规则为空，请检查！");
                cboRule.Focus();
                return;
            }
            DataTable currentDataBdgSourceing = bdgSorting.DataSource;
            if (!GenericCommon.IsHasRow(currentDataBdgSourceing))
            {
                BusinessCommon.ShowMessage("没有可调货的数据，请检查！");
                bdgSorting.Focus();
                return;
            }

            #endregion 判断开始自动调货条件

            // The rule list comes from the ComboxData value, while the check above only looks at
            // the displayed text.
            string sRuleList = (cboRule.SelectedItem as ComboxData).Value;

            try
            {
                #region 初始化日志设置

                // 自动调货日志记录列表 --初始化日志架构
                DataTable dtLog = new DataTable("AdjustLog");
                // The auto-increment column numbers each log entry from 1 in the order the entries
                // are added.
                DataColumn dcID = new DataColumn("RowNumber", typeof(int));
                dcID.AutoIncrement = true;
                dcID.AutoIncrementSeed = 1;
                dcID.AutoIncrementStep = 1;
                dtLog.Columns.Add(dcID);
                dtLog.Columns.Add("OutStockType", typeof(int));
                dtLog.Columns.Add("OutStockID", typeof(string));
                dtLog.Columns.Add("InStockType", typeof(int));
                dtLog.Columns.Add("InStockID", typeof(string));
                dtLog.Columns.Add("Goods_No", typeof(string));
                dtLog.Columns.Add("ColorID", typeof(string));
                dtLog.Columns.Add("Long", typeof(string));
                dtLog.Columns.Add("Size", typeof(string));
                dtLog.Columns.Add("Abstract", typeof(string));
                dtLog.Columns.Add("Content", typeof(string));
                dtLog.Columns.Add("LogType", typeof(int));
                dtLog.Columns.Add("LogTime", typeof(DateTime));
                // Accepting the schema leaves the table with no pending changes before the first
                // entry is written.
                dtLog.AcceptChanges();

                // The start entry uses log type 0, which is neither success nor failure.
                AddAdjustLog(dtLog, "开始自动调货", 0);

                #endregion 初始化日志设置

                #region 准备调货线程执行相关条件

                // Refreshes the bill list data before the run starts.
                GetBillListDataSource();

                // 中间区域进度条
                pbcAutoAdjustSchedule.Properties.Maximum = currentDataBdgSourceing.Rows.Count * CacheManager.MaxSizeCount * 2;
                pbcAutoAdjustSchedule.Position = 0;

                // Called with true before the worker starts and with false in the catch block when
                // starting fails.
                AutoAdjustExecution(true);

                // The worker receives one argument object with the rule list, the sorting table
                // and the log table in this order, and it works on the live sorting table, not a
                // copy.
                object[] obj = new object[] { sRuleList, currentDataBdgSourceing, dtLog };
                autoAdjustWorker.RunWorkerAsync(obj);

                #endregion 准备调货线程执行相关条件
            }
            catch (Exception ex)
            {
                // Only failures raised before or during RunWorkerAsync reach this block, and
                // errors inside the worker itself do not.
                AutoAdjustExecution(false);
                GenericCommon.WriteTextLog("自动调货异常" + Environment.NewLine + ex.ToString());
                ExceptionHelper.ShowMessage("自动调货异常 !", this.Text, ex.ToString());
            }
        }
    }
}
