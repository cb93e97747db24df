/*
 * Holds the MultiPackageModel list carried in a response's data field; the setter stores the given
 * list reference as is, with no checks.
 */
using System.Collections.Generic;
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop
{
    public class CupGetMultiPackageSkuInfoData
    {

        private  List<MultiPackageModel> multiPackageList_;

        public  List<MultiPackageModel> GetMultiPackageList()
        {
            return this.multiPackageList_;
        }

        public void SetMultiPackageList(List<MultiPackageModel> value)
        {
            this.multiPackageList_ = value;
        }

    }
}
