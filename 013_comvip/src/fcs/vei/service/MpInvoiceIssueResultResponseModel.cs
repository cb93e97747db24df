/*
 * Holds one BaseRetMsg result message behind a getter and setter pair; the field starts null and
 * the setter stores any value unchecked.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using com.vip.fcs.vei.service;

namespace com.vip.fcs.vei.service
{
    public class MpInvoiceIssueResultResponseModel
    {
        private BaseRetMsg restulMesg_ ;

        public BaseRetMsg GetRestulMesg(){
            return this.restulMesg_;
        }

        public void SetRestulMesg(BaseRetMsg value){
            this.restulMesg_ = value;
        }
    }
}
