/*
 * Holds the result of a multi-package SKU info call: a nullable int code, a msg string and a
 * CupGetMultiPackageSkuInfoData payload. All start null, and
 * CupGetMultiPackageSkuInfoResponseHelper sets or writes each one only when it is present.
 */
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop
{
    public class CupGetMultiPackageSkuInfoResponse
    {

        private  int? code_;

        public  int? GetCode()
        {
            return this.code_;
        }

        public void SetCode(int? value)
        {
            this.code_ = value;
        }

        private  string msg_;

        public  string GetMsg()
        {
            return this.msg_;
        }

        public void SetMsg(string value)
        {
            this.msg_ = value;
        }

        private  CupGetMultiPackageSkuInfoData data_;

        public  CupGetMultiPackageSkuInfoData GetData()
        {
            return this.data_;
        }

        public void SetData(CupGetMultiPackageSkuInfoData value)
        {
            this.data_ = value;
        }

    }
}
