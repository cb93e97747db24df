/*
 * Converts a GroupDataModel to and from a protocol stream in which fields are identified by name.
 * All eleven fields, including the counts and the face value, are carried as strings: Read stores
 * whatever string arrives and Write sends it back without parsing. No field is required in either
 * direction, so Write simply omits nulls. Read walks the stream field by field, routing each
 * trimmed name to its setter and skipping unknown names. GetGroupInfoRespModelHelper calls into
 * this class for its nested data field through the shared OBJ instance.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;

namespace com.vip.vipcard
{
    //helper for GroupDataModel
    public class GroupDataModelHelper : TBeanSerializer<GroupDataModel>
    {
        /// <summary>
        /// Shared instance used by callers such as GetGroupInfoRespModelHelper; the helper has no
        /// instance fields.
        /// </summary>
        public static GroupDataModelHelper OBJ = new GroupDataModelHelper();

        /// <summary>
        /// Always returns the same OBJ object rather than creating a new helper.
        /// </summary>
        public static GroupDataModelHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the caller's object in place. Properties whose names never appear keep their
        /// earlier values, and a name sent twice keeps the last value read.
        /// </summary>
        public void Read(GroupDataModel structs, Protocol iprot)
        {


            String tStruct1 = iprot.ReadStructBegin();

            // A null struct header means there is no struct to read, and OspException is thrown.
            if (tStruct1 != null) {
                while (true) {
                    String _field = iprot.ReadFieldBegin();
                    // A null field name is the end-of-struct signal and the only exit from the
                    // loop.
                    if (_field == null) {
                        break;
                    }

                    // Remains true unless a name check below matches. The checks compare trimmed
                    // names, so " money" with a leading space still matches money.
                    Boolean isSkip = true;
                    if ("id".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _id;

                        
                        // id is read as a string, not as a number.
                        _id = iprot.ReadString();
                        
                        structs.SetId(_id);
                    }
					if ("activityFlag".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _activityFlag;

                        
                        _activityFlag = iprot.ReadString();
                        
                        structs.SetActivityFlag(_activityFlag);
                    }
					if ("activityName".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _activityName;

                        
                        _activityName = iprot.ReadString();
                        
                        structs.SetActivityName(_activityName);
                    }
					if ("merchantCode".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _merchantCode;

                        
                        _merchantCode = iprot.ReadString();
                        
                        structs.SetMerchantCode(_merchantCode);
                    }
					if ("total".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _total;

                        
                        // total is kept as the string received, with no numeric parsing, so a
                        // value such as "100" stays text.
                        _total = iprot.ReadString();
                        
                        structs.SetTotal(_total);
                    }
					if ("money".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _money;

                        
                        // money is also kept as text, so any decimal formatting is preserved
                        // exactly as sent.
                        _money = iprot.ReadString();
                        
                        structs.SetMoney(_money);
                    }
					if ("financeFlag".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _financeFlag;

                        
                        _financeFlag = iprot.ReadString();
                        
                        structs.SetFinanceFlag(_financeFlag);
                    }
					if ("numberFlag".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _numberFlag;

                        
                        _numberFlag = iprot.ReadString();
                        
                        structs.SetNumberFlag(_numberFlag);
                    }
					if ("cancelFlag".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _cancelFlag;

                        
                        _cancelFlag = iprot.ReadString();
                        
                        structs.SetCancelFlag(_cancelFlag);
                    }
					if ("activateCount".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _activateCount;

                        
                        // activateCount and usableCount are stored as received, and nothing here
                        // relates them to each other or to total.
                        _activateCount = iprot.ReadString();
                        
                        structs.SetActivateCount(_activateCount);
                    }
					if ("usableCount".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _usableCount;

                        
                        _usableCount = iprot.ReadString();
                        
                        structs.SetUsableCount(_usableCount);
                    }
					
                    // Unknown names are skipped so that fields this model does not define do not
                    // block the rest.
                    if (isSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    // Each field is closed, whether matched or skipped, before the next name is
                    // requested.
                    iprot.ReadFieldEnd();
                }
                // The struct is closed only after the loop has consumed the null field name.
                iprot.ReadStructEnd();
                Validate(structs);
            } else {
                // This is reached only when ReadStructBegin returned null.
                throw new OspException();
            }

        }

        /// <summary>
        /// Writes the non-null fields in declaration order. A model whose fields are all null
        /// produces only a struct begin, a field stop and a struct end.
        /// </summary>
        public void Write(GroupDataModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
          
			// Every field check here omits the field when it is null; none of them throws, and an
			// empty string is still written.
			if (structs.GetId() !=null)
            {
                oprot.WriteFieldBegin("id");
                oprot.WriteString(structs.GetId());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetActivityFlag() !=null)
            {
                oprot.WriteFieldBegin("activityFlag");
                oprot.WriteString(structs.GetActivityFlag());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetActivityName() !=null)
            {
                oprot.WriteFieldBegin("activityName");
                oprot.WriteString(structs.GetActivityName());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetMerchantCode() !=null)
            {
                oprot.WriteFieldBegin("merchantCode");
                oprot.WriteString(structs.GetMerchantCode());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetTotal() !=null)
            {
                oprot.WriteFieldBegin("total");
                oprot.WriteString(structs.GetTotal());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetMoney() !=null)
            {
                oprot.WriteFieldBegin("money");
                oprot.WriteString(structs.GetMoney());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetFinanceFlag() !=null)
            {
                oprot.WriteFieldBegin("financeFlag");
                oprot.WriteString(structs.GetFinanceFlag());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetNumberFlag() !=null)
            {
                oprot.WriteFieldBegin("numberFlag");
                oprot.WriteString(structs.GetNumberFlag());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetCancelFlag() !=null)
            {
                oprot.WriteFieldBegin("cancelFlag");
                oprot.WriteString(structs.GetCancelFlag());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetActivateCount() !=null)
            {
                oprot.WriteFieldBegin("activateCount");
                oprot.WriteString(structs.GetActivateCount());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetUsableCount() !=null)
            {
                oprot.WriteFieldBegin("usableCount");
                oprot.WriteString(structs.GetUsableCount());                
                oprot.WriteFieldEnd();
            }
            // The field stop ends the field list for the reader before the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(GroupDataModel bean)
        {

        }
    }
}
