/*
 * Reads and writes a SizeRecommendTablePageQueryResp through the OSP Protocol, passing each
 * results element to the shared SizeRecommendTablePageQueryItemRespHelper. Read fills count and
 * results by field name and skips unknown fields. Write requires both fields and emits them in
 * that order.
 */
using System;
using System.Collections.Generic; 
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.product.portal.model.vop; 
namespace com.vip.product.portal.model.vop{ 
public class SizeRecommendTablePageQueryRespHelper : TBeanSerializer<SizeRecommendTablePageQueryResp>
{

  public static SizeRecommendTablePageQueryRespHelper getInstance() {
  	return OBJ;
  }
  
  public void Read(SizeRecommendTablePageQueryResp structs, Protocol iprot)
  {
  
	string sstructName = iprot.ReadStructBegin();
	if (sstructName != null)
	{
		while (true)
		{
			string field = iprot.ReadFieldBegin();
			if (field == null)
			{
				break;
			}
		bool flag = true;
		// Names are compared after trimming, using ordinal, case-sensitive string equality.
		if("count".Equals(field.Trim())) {
			flag = false;
			long var= iprot.ReadI64();
			structs.SetCount(var);
		}
		if("results".Equals(field.Trim())) {
			flag = false;
		// The list is rebuilt for each results field, so a second occurrence replaces the first.
		List<SizeRecommendTablePageQueryItemResp> var = new List<SizeRecommendTablePageQueryItemResp>();
		iprot.ReadListBegin();
		// No element count is read here. The loop stops only when reading an item throws; the
		// exception is dropped and the items read before it are kept.
		while (true)
		{
				try
				{
					SizeRecommendTablePageQueryItemResp item = new SizeRecommendTablePageQueryItemResp();
					SizeRecommendTablePageQueryItemRespHelper.getInstance().Read(item, iprot);
					var.Add(item);
				}
        		catch (Exception e)
        		{
        		    break;
        		}
        	}
        	iprot.ReadListEnd();
			structs.SetResults(var);
		}
		// Unknown fields are consumed by ProtocolUtil.skip, so extra fields from the sender do not
		// stop the read.
		if (flag) {
				ProtocolUtil.skip(iprot);
		}
		iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}else {
			throw new OspException();
        }
      }
  
  public void Write(SizeRecommendTablePageQueryResp structs, Protocol oprot)
  {
  	Validate(structs);
  	oprot.WriteStructBegin();
  	var checkVar = structs.GetCount();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("count");
  			oprot.WriteI64((long)checkVar);
  			oprot.WriteFieldEnd();
  	}
  	else {
  		// Both fields are required. A null count throws after the struct begin has been written,
  		// and a null results throws after count has also been written.
  		throw new ArgumentException("count can not be null!");
  	}
  
  	if (structs.GetResults() != null) {
  		oprot.WriteFieldBegin("results");
		oprot.WriteListBegin();
		foreach (var item in structs.GetResults())
        {
          			SizeRecommendTablePageQueryItemRespHelper.getInstance().Write(item, oprot);
		}
  		 oprot.WriteListEnd();
  		oprot.WriteFieldEnd();
  	}
  	else {
  		throw new ArgumentException("results can not be null!");
  	}
  	oprot.WriteFieldStop();
  	oprot.WriteStructEnd();
  }
  
  public void Validate(SizeRecommendTablePageQueryResp bean)
  {
  }
   public static SizeRecommendTablePageQueryRespHelper OBJ = new SizeRecommendTablePageQueryRespHelper();
}
}
