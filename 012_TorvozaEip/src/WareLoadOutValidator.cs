/*
 * Static validator entry points that take a ValidatorParameters, cast its Form to WareLoadOutForm
 * and return that form's own check result. The rules themselves live on the form, and these
 * methods only adapt them to the validator signature. CheckStock alone also reads the validator
 * type to choose how the form checks stock.
 */
using Torvoza.Eip.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid.Columns;
using Torvoza.Controls;
using PluginManager;

namespace Torvoza.Eip
{
    /// <summary>
    /// 领料申请单验证类
    /// </summary>
    public class WareLoadOutValidator
    {
        /// <summary>
        /// 校验0入和1出是否是同公司
        /// </summary>
        public static bool IsLoadAndInAreTheSameCompany(ValidatorParameters args)
        {
            // Precondition: args.Form must be a WareLoadOutForm, or the cast throws
            // InvalidCastException; every validator here shares this.
            WareLoadOutForm form = (WareLoadOutForm)args.Form;
            return form.IsLoadAndInAreTheSameCompany();
        }

        /// <summary>
        /// 校验审批流
        /// </summary>
        public static bool CheckFlow(ValidatorParameters args)
        {
            WareLoadOutForm form = (WareLoadOutForm)args.Form;
            
            return form.CheckFlow();
        }

        /// <summary>
        /// 标准料和替代料的可用库存数量不应小于对应的申请数量
        /// </summary>
        public static bool CheckStock(ValidatorParameters args)
        {
            WareLoadOutForm form = (WareLoadOutForm)args.Form;
            // Approval passes true and save passes false to the form's stock check; any other
            // validator type returns true without checking stock.
            switch (args.ValidatorType)
            {
                case ValidatorType.Approved:
                    if (!form.CheckStock(true)) return false;
                    break;
                case ValidatorType.Save:
                    if (!form.CheckStock(false)) return false;
                    break;
                default: break;
            }
            return true;
        }

        /// <summary>
        /// 审批,领料实发量与原申请量单不同则必须补写发货单号,此时发货单号将成为必填,否则不能审批
        /// </summary>    
        public static bool CheckApplyoutDifferent(ValidatorParameters args)
        {
            WareLoadOutForm form = (WareLoadOutForm)args.Form;           
            return form.CheckApplyoutDifferent();
        }
    }
}
