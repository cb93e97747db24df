/*
 * Reads and writes two record types, InfOnlineInAfterSaleVO and InfOnlineInPreSaleVO, over an Osp
 * protocol stream, matching each field by its name. It also declares the plain data holders
 * InfOnlineInPreSaleVO and InfOutletsOrderGoodsVO. Each helper keeps one shared instance. Read
 * walks the incoming struct field by field, hands each known name's typed value to the matching
 * setter, skips names it does not know, and ends with Validate. Write calls Validate first, then
 * emits only the properties that hold a value, in a fixed order, and closes with a stop marker and
 * the struct end. The data classes keep every value in a nullable field with a plain getter and
 * setter, so a value stays null until something sets it.
 */
using Osp.Sdk.Base;
namespace com.vip.xstore.order.common.pojo.vo
{
// Helper for com.vip.xstore.order.common.pojo.vo.InfOnlineInAfterSaleVO
 public class InfOnlineInAfterSaleVOHelper:TBeanSerializer<InfOnlineInAfterSaleVO>
{
/// <summary>
/// Single shared instance. The class has no fields of its own, so each call works only on the
/// object and protocol passed in. The field is public and not readonly, so assigning to it changes
/// what getInstance returns.
/// </summary>
public static InfOnlineInAfterSaleVOHelper OBJ=new InfOnlineInAfterSaleVOHelper();

		/// <summary>
		/// Returns whatever OBJ refers to at the time of the call.
		/// </summary>
		public static InfOnlineInAfterSaleVOHelper getInstance(){
			return OBJ;
}
		/// <summary>
		/// Fills an existing object in place rather than creating one. Properties whose names never
		/// appear in the stream keep the value they had before the call. Field order in the stream
		/// does not matter because each field is matched by name. A name that appears twice leaves
		/// the later value, since each setter just assigns.
		/// </summary>
		public void Read(InfOnlineInAfterSaleVO structs, Osp.Sdk.Protocol.Protocol iprot)
{

			// A null struct name means no struct could be started. It leads to the exception in
			// the else branch before any property is touched.
			string __fname=iprot.ReadStructBegin();
			if (__fname!=null){
				while(true)
				{
					// A null name ends the field list. ReadFieldEnd is not called for this
					// terminating case, only for real fields.
					string __name=iprot.ReadFieldBegin();
					if (__name==null)
					{
						break;
					}
					// Stays true unless one of the name checks below matches. That way each
					// field's value is consumed exactly once, either by a typed read or by the
					// skip at the end of the loop.
					bool isSkip=true;
					// Names are trimmed before comparison, so " scenarioCode " matches too. The
					// checks are separate ifs rather than else-if, so every comparison runs on
					// each pass, but because all the literals differ at most one can match.
					if ("scenarioCode".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> scenarioCode;
						// Read as a 32-bit integer and wrapped, so a field that is present always
						// gives a non-null value. Only an absent field leaves the property null.
						scenarioCode=new System.Nullable<int>(iprot.ReadI32());
						structs.SetScenarioCode(scenarioCode);
					}
					if ("applyId".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> applyId;
						// A 64-bit read. applyId, userId, bizTime, id and the three time fields
						// use this width. scenarioCode, afterSaleType, procStatus, errorCount and
						// isDeleted use 32 bits. Reading a name with a different width than it was
						// written with would put the stream out of step.
						applyId=new System.Nullable<long>(iprot.ReadI64());
						structs.SetApplyId(applyId);
					}
					if ("afterSaleType".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> afterSaleType;
						afterSaleType=new System.Nullable<int>(iprot.ReadI32());
						structs.SetAfterSaleType(afterSaleType);
					}
					if ("userId".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> userId;
						userId=new System.Nullable<long>(iprot.ReadI64());
						structs.SetUserId(userId);
					}
					if ("bizTime".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> bizTime;
						bizTime=new System.Nullable<long>(iprot.ReadI64());
						structs.SetBizTime(bizTime);
					}
					if ("orderSn".Equals(__name.Trim()))
					{
						isSkip=false;
						string orderSn;
						// The string goes to the setter exactly as ReadString returned it, with no
						// trimming.
						orderSn=iprot.ReadString();
						structs.SetOrderSn(orderSn);
					}
					if ("channel".Equals(__name.Trim()))
					{
						isSkip=false;
						string channel;
						channel=iprot.ReadString();
						structs.SetChannel(channel);
					}
					if ("id".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> id;
						id=new System.Nullable<long>(iprot.ReadI64());
						structs.SetId(id);
					}
					if ("createTime".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> createTime;
						createTime=new System.Nullable<long>(iprot.ReadI64());
						structs.SetCreateTime(createTime);
					}
					if ("updateTime".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> updateTime;
						updateTime=new System.Nullable<long>(iprot.ReadI64());
						structs.SetUpdateTime(updateTime);
					}
					if ("procTime".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> procTime;
						procTime=new System.Nullable<long>(iprot.ReadI64());
						structs.SetProcTime(procTime);
					}
					if ("procStatus".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> procStatus;
						procStatus=new System.Nullable<int>(iprot.ReadI32());
						structs.SetProcStatus(procStatus);
					}
					if ("errorCount".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> errorCount;
						errorCount=new System.Nullable<int>(iprot.ReadI32());
						structs.SetErrorCount(errorCount);
					}
					if ("errorMsg".Equals(__name.Trim()))
					{
						isSkip=false;
						string errorMsg;
						errorMsg=iprot.ReadString();
						structs.SetErrorMsg(errorMsg);
					}
					if ("isDeleted".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> isDeleted;
						isDeleted=new System.Nullable<int>(iprot.ReadI32());
						structs.SetIsDeleted(isDeleted);
					}
					if ("extraData".Equals(__name.Trim()))
					{
						isSkip=false;
						string extraData;
						extraData=iprot.ReadString();
						// extraData is stored as an opaque string; nothing here parses its
						// contents.
						structs.SetExtraData(extraData);
					}
					// Unknown names, for example a field called "remark" that no check matches,
					// are consumed through ProtocolUtil.skip. This lets the next ReadFieldBegin
					// start at the following field.
					if (isSkip){
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					// Closes every field, whether it was matched or skipped, before the loop reads
					// the next name.
					iprot.ReadFieldEnd();
				}
					// Runs only after the terminating null name, once all fields are consumed.
					iprot.ReadStructEnd();

				// Validate has an empty body, so a record with every property null is accepted.
				Validate(structs);
			}else{
				// Thrown with no arguments, so the caller gets only the exception type and no
				// details about the stream.
				throw new Osp.Sdk.Exception.OspException();
			}
		}

		/// <summary>
		/// Writes only properties that hold a value. A null property is left out entirely rather
		/// than written as a default, so a Read of the result leaves it null. Example: with only
		/// orderSn and userId set, the stream holds those two fields followed by the stop marker.
		/// </summary>
		public void Write(InfOnlineInAfterSaleVO structs, Osp.Sdk.Protocol.Protocol oprot) {
			// Called before WriteStructBegin, so any check placed in Validate would reject the
			// object before a partial struct reaches the stream.
			Validate(structs);

			oprot.WriteStructBegin();
			// .Value is read only after this null check, which keeps Nullable.Value from throwing
			// InvalidOperationException.
			if(structs.GetScenarioCode()!=null)
			{
				oprot.WriteFieldBegin("scenarioCode");
				oprot.WriteI32(structs.GetScenarioCode().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetApplyId()!=null)
			{
				oprot.WriteFieldBegin("applyId");
				// Written with WriteI64 to match the ReadI64 that Read uses for applyId.
				oprot.WriteI64(structs.GetApplyId().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetAfterSaleType()!=null)
			{
				oprot.WriteFieldBegin("afterSaleType");
				oprot.WriteI32(structs.GetAfterSaleType().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetUserId()!=null)
			{
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64(structs.GetUserId().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetBizTime()!=null)
			{
				oprot.WriteFieldBegin("bizTime");
				oprot.WriteI64(structs.GetBizTime().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrderSn()!=null)
			{
				oprot.WriteFieldBegin("orderSn");
				// Strings need no .Value. The null check alone decides whether the field is
				// written, so an empty string is still written.
				oprot.WriteString(structs.GetOrderSn());
				oprot.WriteFieldEnd();
			}
			if(structs.GetChannel()!=null)
			{
				oprot.WriteFieldBegin("channel");
				oprot.WriteString(structs.GetChannel());
				oprot.WriteFieldEnd();
			}
			if(structs.GetId()!=null)
			{
				oprot.WriteFieldBegin("id");
				oprot.WriteI64(structs.GetId().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetCreateTime()!=null)
			{
				oprot.WriteFieldBegin("createTime");
				oprot.WriteI64(structs.GetCreateTime().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetUpdateTime()!=null)
			{
				oprot.WriteFieldBegin("updateTime");
				oprot.WriteI64(structs.GetUpdateTime().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetProcTime()!=null)
			{
				oprot.WriteFieldBegin("procTime");
				oprot.WriteI64(structs.GetProcTime().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetProcStatus()!=null)
			{
				oprot.WriteFieldBegin("procStatus");
				oprot.WriteI32(structs.GetProcStatus().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetErrorCount()!=null)
			{
				oprot.WriteFieldBegin("errorCount");
				oprot.WriteI32(structs.GetErrorCount().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetErrorMsg()!=null)
			{
				oprot.WriteFieldBegin("errorMsg");
				oprot.WriteString(structs.GetErrorMsg());
				oprot.WriteFieldEnd();
			}
			if(structs.GetIsDeleted()!=null)
			{
				oprot.WriteFieldBegin("isDeleted");
				oprot.WriteI32(structs.GetIsDeleted().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetExtraData()!=null)
			{
				oprot.WriteFieldBegin("extraData");
				oprot.WriteString(structs.GetExtraData());
				oprot.WriteFieldEnd();
			}
			// Ends the field list before the struct is closed, and is written even when no
			// property was set.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Empty, so neither Read nor Write enforces any required property or value range.
		/// </summary>
		public void Validate(InfOnlineInAfterSaleVO bean){
		}

	}
}
namespace com.vip.xstore.order.common.pojo.vo
{
// Helper for com.vip.xstore.order.common.pojo.vo.InfOnlineInPreSaleVO
 public class InfOnlineInPreSaleVOHelper:TBeanSerializer<InfOnlineInPreSaleVO>
{
/// <summary>
/// Same shared-instance pattern as the after-sale helper above, with its own instance.
/// </summary>
public static InfOnlineInPreSaleVOHelper OBJ=new InfOnlineInPreSaleVOHelper();

		public static InfOnlineInPreSaleVOHelper getInstance(){
			return OBJ;
}
		/// <summary>
		/// Same name-matched reading as the after-sale helper, over fourteen properties. There is
		/// no applyId or afterSaleType here, so those names fall through to the skip.
		/// </summary>
		public void Read(InfOnlineInPreSaleVO structs, Osp.Sdk.Protocol.Protocol iprot)
{

			// A null struct name leads to the OspException in the else branch, as in the
			// after-sale helper.
			string __fname=iprot.ReadStructBegin();
			if (__fname!=null){
				while(true)
				{
					string __name=iprot.ReadFieldBegin();
					if (__name==null)
					{
						break;
					}
					bool isSkip=true;
					if ("scenarioCode".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> scenarioCode;
						// 32-bit read, paired with WriteI32 for scenarioCode in Write below.
						scenarioCode=new System.Nullable<int>(iprot.ReadI32());
						structs.SetScenarioCode(scenarioCode);
					}
					if ("orderSn".Equals(__name.Trim()))
					{
						isSkip=false;
						string orderSn;
						orderSn=iprot.ReadString();
						structs.SetOrderSn(orderSn);
					}
					if ("userId".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> userId;
						userId=new System.Nullable<long>(iprot.ReadI64());
						structs.SetUserId(userId);
					}
					if ("bizTime".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> bizTime;
						bizTime=new System.Nullable<long>(iprot.ReadI64());
						structs.SetBizTime(bizTime);
					}
					if ("channel".Equals(__name.Trim()))
					{
						isSkip=false;
						string channel;
						channel=iprot.ReadString();
						structs.SetChannel(channel);
					}
					if ("id".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> id;
						id=new System.Nullable<long>(iprot.ReadI64());
						structs.SetId(id);
					}
					if ("createTime".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> createTime;
						createTime=new System.Nullable<long>(iprot.ReadI64());
						structs.SetCreateTime(createTime);
					}
					if ("updateTime".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> updateTime;
						updateTime=new System.Nullable<long>(iprot.ReadI64());
						structs.SetUpdateTime(updateTime);
					}
					if ("procTime".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<long> procTime;
						procTime=new System.Nullable<long>(iprot.ReadI64());
						structs.SetProcTime(procTime);
					}
					if ("procStatus".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> procStatus;
						procStatus=new System.Nullable<int>(iprot.ReadI32());
						structs.SetProcStatus(procStatus);
					}
					if ("errorCount".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> errorCount;
						errorCount=new System.Nullable<int>(iprot.ReadI32());
						structs.SetErrorCount(errorCount);
					}
					if ("errorMsg".Equals(__name.Trim()))
					{
						isSkip=false;
						string errorMsg;
						errorMsg=iprot.ReadString();
						structs.SetErrorMsg(errorMsg);
					}
					if ("isDeleted".Equals(__name.Trim()))
					{
						isSkip=false;
						System.Nullable<int> isDeleted;
						isDeleted=new System.Nullable<int>(iprot.ReadI32());
						structs.SetIsDeleted(isDeleted);
					}
					if ("extraData".Equals(__name.Trim()))
					{
						isSkip=false;
						string extraData;
						extraData=iprot.ReadString();
						structs.SetExtraData(extraData);
					}
					if (isSkip){
						// Consumes the value of any name not matched above, including
						// after-sale-only names such as applyId.
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
					iprot.ReadStructEnd();

				// Empty validation, so an object with no properties set passes.
				Validate(structs);
			}else{
				throw new Osp.Sdk.Exception.OspException();
			}
		}

		/// <summary>
		/// Emits non-null properties in the order scenarioCode, orderSn, userId, bizTime, channel,
		/// id, then the time, status, error and extra fields. Read accepts any order, so this order
		/// only shapes the bytes produced.
		/// </summary>
		public void Write(InfOnlineInPreSaleVO structs, Osp.Sdk.Protocol.Protocol oprot) {
			Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetScenarioCode()!=null)
			{
				oprot.WriteFieldBegin("scenarioCode");
				// The value is unwrapped only after the null check above.
				oprot.WriteI32(structs.GetScenarioCode().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrderSn()!=null)
			{
				oprot.WriteFieldBegin("orderSn");
				oprot.WriteString(structs.GetOrderSn());
				oprot.WriteFieldEnd();
			}
			if(structs.GetUserId()!=null)
			{
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64(structs.GetUserId().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetBizTime()!=null)
			{
				oprot.WriteFieldBegin("bizTime");
				oprot.WriteI64(structs.GetBizTime().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetChannel()!=null)
			{
				oprot.WriteFieldBegin("channel");
				oprot.WriteString(structs.GetChannel());
				oprot.WriteFieldEnd();
			}
			if(structs.GetId()!=null)
			{
				oprot.WriteFieldBegin("id");
				oprot.WriteI64(structs.GetId().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetCreateTime()!=null)
			{
				oprot.WriteFieldBegin("createTime");
				oprot.WriteI64(structs.GetCreateTime().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetUpdateTime()!=null)
			{
				oprot.WriteFieldBegin("updateTime");
				oprot.WriteI64(structs.GetUpdateTime().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetProcTime()!=null)
			{
				oprot.WriteFieldBegin("procTime");
				oprot.WriteI64(structs.GetProcTime().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetProcStatus()!=null)
			{
				oprot.WriteFieldBegin("procStatus");
				oprot.WriteI32(structs.GetProcStatus().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetErrorCount()!=null)
			{
				oprot.WriteFieldBegin("errorCount");
				oprot.WriteI32(structs.GetErrorCount().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetErrorMsg()!=null)
			{
				oprot.WriteFieldBegin("errorMsg");
				oprot.WriteString(structs.GetErrorMsg());
				oprot.WriteFieldEnd();
			}
			if(structs.GetIsDeleted()!=null)
			{
				oprot.WriteFieldBegin("isDeleted");
				oprot.WriteI32(structs.GetIsDeleted().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetExtraData()!=null)
			{
				oprot.WriteFieldBegin("extraData");
				oprot.WriteString(structs.GetExtraData());
				oprot.WriteFieldEnd();
			}
			// Written even when every property is null, giving an empty struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// No checks, so Write accepts any combination of null and set properties.
		/// </summary>
		public void Validate(InfOnlineInPreSaleVO bean){
		}

	}
}
namespace com.vip.xstore.order.common.pojo.vo {
using Osp.Sdk.Base;

    /// <summary>
    /// 线上售前出库 
    /// </summary>
    public class InfOnlineInPreSaleVO{
		
		
		/// <summary>
		/// Every field starts null. The helper's Write treats null as absent, so setting a property
		/// back to null removes it from the next serialized record.
		/// </summary>
		private System.Nullable<int> scenarioCode_;
		private string orderSn_;
		private System.Nullable<long> userId_;
		private System.Nullable<long> bizTime_;
		private string channel_;
		private System.Nullable<long> id_;
		private System.Nullable<long> createTime_;
		private System.Nullable<long> updateTime_;
		private System.Nullable<long> procTime_;
		/// <summary>
		/// procStatus_ and errorCount_ are plain nullable ints. No range or meaning is enforced
		/// here.
		/// </summary>
		private System.Nullable<int> procStatus_;
		private System.Nullable<int> errorCount_;
		private string errorMsg_;
		/// <summary>
		/// isDeleted_ is a nullable int rather than a bool, and Read fills it with a 32-bit read.
		/// </summary>
		private System.Nullable<int> isDeleted_;
		private string extraData_;

        /// <summary>
        /// 任务对应业务场景编号
        /// </summary>
		
		public System.Nullable<int> GetScenarioCode(){
			return this.scenarioCode_;
		}
        /// <summary>
        /// 任务对应业务场景编号
        /// </summary>
		public void SetScenarioCode(System.Nullable<int> value){
			// Assigns without any check, and the same holds for every setter in this class.
			this.scenarioCode_ = value;
		}

		
		public string GetOrderSn(){
			return this.orderSn_;
		}
		public void SetOrderSn(string value){
			// Null is allowed and means the field is not written.
			this.orderSn_ = value;
		}

		
		public System.Nullable<long> GetUserId(){
			return this.userId_;
		}
		public void SetUserId(System.Nullable<long> value){
			this.userId_ = value;
		}

        /// <summary>
        /// 业务产生时间
        /// </summary>
		
		public System.Nullable<long> GetBizTime(){
			return this.bizTime_;
		}
        /// <summary>
        /// 业务产生时间
        /// </summary>
		public void SetBizTime(System.Nullable<long> value){
			this.bizTime_ = value;
		}

		
		public string GetChannel(){
			return this.channel_;
		}
		public void SetChannel(string value){
			this.channel_ = value;
		}

		
		public System.Nullable<long> GetId(){
			return this.id_;
		}
		public void SetId(System.Nullable<long> value){
			this.id_ = value;
		}

		
		public System.Nullable<long> GetCreateTime(){
			return this.createTime_;
		}
		public void SetCreateTime(System.Nullable<long> value){
			this.createTime_ = value;
		}

		
		public System.Nullable<long> GetUpdateTime(){
			return this.updateTime_;
		}
		public void SetUpdateTime(System.Nullable<long> value){
			this.updateTime_ = value;
		}

		
		public System.Nullable<long> GetProcTime(){
			return this.procTime_;
		}
		public void SetProcTime(System.Nullable<long> value){
			this.procTime_ = value;
		}

		
		public System.Nullable<int> GetProcStatus(){
			return this.procStatus_;
		}
		public void SetProcStatus(System.Nullable<int> value){
			this.procStatus_ = value;
		}

		
		public System.Nullable<int> GetErrorCount(){
			return this.errorCount_;
		}
		public void SetErrorCount(System.Nullable<int> value){
			this.errorCount_ = value;
		}

		
		public string GetErrorMsg(){
			return this.errorMsg_;
		}
		public void SetErrorMsg(string value){
			this.errorMsg_ = value;
		}

		
		public System.Nullable<int> GetIsDeleted(){
			return this.isDeleted_;
		}
		public void SetIsDeleted(System.Nullable<int> value){
			this.isDeleted_ = value;
		}

        /// <summary>
        /// 任务扩展数据
        /// </summary>
		
		public string GetExtraData(){
			return this.extraData_;
		}
        /// <summary>
        /// 任务扩展数据
        /// </summary>
		public void SetExtraData(string value){
			// Any string, including null, is stored as given.
			this.extraData_ = value;
		}
}
}
namespace com.vip.xstore.order.common.pojo.vo {
using Osp.Sdk.Base;

    /// <summary>
    /// 订单商品明细VO 
    /// </summary>
    public class InfOutletsOrderGoodsVO{
		
		
		/// <summary>
		/// Amounts, rates and prices such as discountAmt_, taxRate_, price_ and orderAmt_ are held
		/// as strings, so this class does no parsing, rounding or arithmetic. Callers that compute
		/// totals must parse them themselves.
		/// </summary>
		private System.Nullable<long> id_;
		private System.Nullable<long> outletsOrdersId_;
		private System.Nullable<long> addTime_;
		private string barcode_;
		/// <summary>
		/// deleted_ is a string here, unlike the int isDeleted_ in InfOnlineInPreSaleVO, so the two
		/// records do not share one flag type.
		/// </summary>
		private string deleted_;
		private string discountAmt_;
		private string discountRate_;
		private string goodsAmt_;
		private string goodsCode_;
		private System.Nullable<long> goodsId_;
		private string goodsName_;
		private string goodsUnit_;
		private string taxCode_;
		private string taxName_;
		private string taxRate_;
		private string orderAmt_;
		private string plazaCode_;
		private string posUsercode_;
		private string price_;
		/// <summary>
		/// qty_ is the only nullable int in this class; every other number is a long or a string.
		/// </summary>
		private System.Nullable<int> qty_;
		private System.Nullable<long> updateTime_;
		/// <summary>
		/// itemCreateTime_ and itemUpdateTime_ are kept separately from addTime_ and updateTime_,
		/// and nothing here keeps them in step.
		/// </summary>
		private System.Nullable<long> itemCreateTime_;
		private System.Nullable<long> itemUpdateTime_;
		private string orderPrice_;

		
		public System.Nullable<long> GetId(){
			return this.id_;
		}
		public void SetId(System.Nullable<long> value){
			// Stored as given, with no check for uniqueness or sign.
			this.id_ = value;
		}

        /// <summary>
        /// 订单id
        /// </summary>
		
		public System.Nullable<long> GetOutletsOrdersId(){
			return this.outletsOrdersId_;
		}
        /// <summary>
        /// 订单id
        /// </summary>
		public void SetOutletsOrdersId(System.Nullable<long> value){
			this.outletsOrdersId_ = value;
		}

		
		public System.Nullable<long> GetAddTime(){
			return this.addTime_;
		}
		public void SetAddTime(System.Nullable<long> value){
			this.addTime_ = value;
		}

        /// <summary>
        /// 商品条码
        /// </summary>
		
		public string GetBarcode(){
			return this.barcode_;
		}
        /// <summary>
        /// 商品条码
        /// </summary>
		public void SetBarcode(string value){
			this.barcode_ = value;
		}

        /// <summary>
        /// 是否删除
        /// </summary>
		
		public string GetDeleted(){
			return this.deleted_;
		}
        /// <summary>
        /// 是否删除
        /// </summary>
		public void SetDeleted(string value){
			// Stored as free text, with no check that it holds a recognized flag value.
			this.deleted_ = value;
		}

        /// <summary>
        /// 优惠金额
        /// </summary>
		
		public string GetDiscountAmt(){
			return this.discountAmt_;
		}
        /// <summary>
        /// 优惠金额
        /// </summary>
		public void SetDiscountAmt(string value){
			this.discountAmt_ = value;
		}

        /// <summary>
        /// 优惠率
        /// </summary>
		
		public string GetDiscountRate(){
			return this.discountRate_;
		}
        /// <summary>
        /// 优惠率
        /// </summary>
		public void SetDiscountRate(string value){
			// Kept apart from discountAmt_, and nothing here derives one from the other.
			this.discountRate_ = value;
		}

        /// <summary>
        /// 商品总金额
        /// </summary>
		
		public string GetGoodsAmt(){
			return this.goodsAmt_;
		}
        /// <summary>
        /// 商品总金额
        /// </summary>
		public void SetGoodsAmt(string value){
			// goodsAmt_ is not computed from price_ and qty_. Each is set on its own.
			this.goodsAmt_ = value;
		}

        /// <summary>
        /// 商品编码
        /// </summary>
		
		public string GetGoodsCode(){
			return this.goodsCode_;
		}
        /// <summary>
        /// 商品编码
        /// </summary>
		public void SetGoodsCode(string value){
			this.goodsCode_ = value;
		}

        /// <summary>
        /// 商品ID
        /// </summary>
		
		public System.Nullable<long> GetGoodsId(){
			return this.goodsId_;
		}
        /// <summary>
        /// 商品ID
        /// </summary>
		public void SetGoodsId(System.Nullable<long> value){
			this.goodsId_ = value;
		}

        /// <summary>
        /// 商品名称
        /// </summary>
		
		public string GetGoodsName(){
			return this.goodsName_;
		}
        /// <summary>
        /// 商品名称
        /// </summary>
		public void SetGoodsName(string value){
			this.goodsName_ = value;
		}

        /// <summary>
        /// 商品单位
        /// </summary>
		
		public string GetGoodsUnit(){
			return this.goodsUnit_;
		}
        /// <summary>
        /// 商品单位
        /// </summary>
		public void SetGoodsUnit(string value){
			this.goodsUnit_ = value;
		}

        /// <summary>
        /// 税码
        /// </summary>
		
		public string GetTaxCode(){
			return this.taxCode_;
		}
        /// <summary>
        /// 税码
        /// </summary>
		public void SetTaxCode(string value){
			this.taxCode_ = value;
		}

        /// <summary>
        /// 税种
        /// </summary>
		
		public string GetTaxName(){
			return this.taxName_;
		}
        /// <summary>
        /// 税种
        /// </summary>
		public void SetTaxName(string value){
			this.taxName_ = value;
		}

        /// <summary>
        /// 税率
        /// </summary>
		
		public string GetTaxRate(){
			return this.taxRate_;
		}
        /// <summary>
        /// 税率
        /// </summary>
		public void SetTaxRate(string value){
			// The rate text is stored as given, so "0.13" and "13%" are both accepted.
			this.taxRate_ = value;
		}

        /// <summary>
        /// 应收
        /// </summary>
		
		public string GetOrderAmt(){
			return this.orderAmt_;
		}
        /// <summary>
        /// 应收
        /// </summary>
		public void SetOrderAmt(string value){
			this.orderAmt_ = value;
		}

        /// <summary>
        /// 门店编码
        /// </summary>
		
		public string GetPlazaCode(){
			return this.plazaCode_;
		}
        /// <summary>
        /// 门店编码
        /// </summary>
		public void SetPlazaCode(string value){
			this.plazaCode_ = value;
		}

		
		public string GetPosUsercode(){
			return this.posUsercode_;
		}
		public void SetPosUsercode(string value){
			this.posUsercode_ = value;
		}

        /// <summary>
        /// 商品单价
        /// </summary>
		
		public string GetPrice(){
			return this.price_;
		}
        /// <summary>
        /// 商品单价
        /// </summary>
		public void SetPrice(string value){
			// No link to qty_ or goodsAmt_ is kept. For example, a price of "10.00" with qty 3
			// does not set goodsAmt_ to "30.00".
			this.price_ = value;
		}

        /// <summary>
        /// 商品数量
        /// </summary>
		
		public System.Nullable<int> GetQty(){
			return this.qty_;
		}
        /// <summary>
        /// 商品数量
        /// </summary>
		public void SetQty(System.Nullable<int> value){
			// Null and negative counts are both accepted, since the setter only assigns.
			this.qty_ = value;
		}

        /// <summary>
        /// 修改时间
        /// </summary>
		
		public System.Nullable<long> GetUpdateTime(){
			return this.updateTime_;
		}
        /// <summary>
        /// 修改时间
        /// </summary>
		public void SetUpdateTime(System.Nullable<long> value){
			this.updateTime_ = value;
		}

        /// <summary>
        /// 明细创建时间
        /// </summary>
		
		public System.Nullable<long> GetItemCreateTime(){
			return this.itemCreateTime_;
		}
        /// <summary>
        /// 明细创建时间
        /// </summary>
		public void SetItemCreateTime(System.Nullable<long> value){
			this.itemCreateTime_ = value;
		}

        /// <summary>
        /// 明细修改时间
        /// </summary>
		
		public System.Nullable<long> GetItemUpdateTime(){
			return this.itemUpdateTime_;
		}
        /// <summary>
        /// 明细修改时间
        /// </summary>
		public void SetItemUpdateTime(System.Nullable<long> value){
			this.itemUpdateTime_ = value;
		}

		
		public string GetOrderPrice(){
			return this.orderPrice_;
		}
		public void SetOrderPrice(string value){
			// Set independently of price_, and nothing in this class relates the two.
			this.orderPrice_ = value;
		}
}
}
