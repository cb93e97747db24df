
/*
 * Static validation hooks that cast the ValidatorParameters form to ShopReturnBySupplyForm and
 * hand the check to that form, returning its result. The notice-quantity hook also chooses the
 * check mode from the validator type and stores an equality flag on the form.
 */
namespace Torvoza.Eip
{
    public class ShopReturnBySupplyValidator
    {
        /// <summary>
        /// 退货单 校验是否已经盘点
        /// </summary>
        public static bool CheckPuReNoticeID(ValidatorParameters args)
        {
            ShopReturnBySupplyForm form = args.Form as ShopReturnBySupplyForm;
            return form.CheckPuReNoticeID();
        }
        /// <summary>
        /// 退货单 库存数量的校验
        /// </summary>
        public static bool CheckStock(ValidatorParameters args)
        {
            ShopReturnBySupplyForm form = args.Form as ShopReturnBySupplyForm;

            return form.CheckStock();
        }
        /// <summary>
        /// 退货单 通知单后的数量校验
        /// </summary>
        public static bool CheckRenoticeDifferent(ValidatorParameters args)
        {
            ShopReturnBySupplyForm form = args.Form as ShopReturnBySupplyForm;
            bool isEquals = false;
            // Save passes true and Submit passes false; any other validator type skips the check
            // and passes.
            switch (args.ValidatorType)
            {
                case ValidatorType.Save:
                    if (!form.CheckRenoticeDifferent(true, ref isEquals))
                    {
                        // IsEquals is set on the form before a failed result, so callers can read
                        // it afterwards.
                        form.IsEquals = isEquals;
                        return false;
                    }
                    break;
                case ValidatorType.Submit:
                    if (!form.CheckRenoticeDifferent(false, ref isEquals))
                    {
                        form.IsEquals = isEquals;
                        return false;
                    }
                    break;
            }
            // IsEquals stays false when no check ran.
            form.IsEquals = isEquals;
            return true;
        }
    }
}
