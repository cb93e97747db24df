/*
 * Maps integers and names to WarehouseCode members, returning null when nothing matches.
 * FindByValue uses a fixed table: 1 through 7 give VIP_BJ, VIP_CD, VIP_HZ, VIP_NH, VIP_SH, VIP_SY
 * and VIP_XA in that order. Any other value, such as 0 or 8, gives null.
 */
using System;

using Osp.Sdk.Base;
using Osp.Sdk.Context;
using Osp.Sdk.Client;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Logger;

namespace com.vip.vis.analysis.api.service.model {
	
	public class WarehouseCodeUtil {
	
	    private readonly int value;
	
	    private WarehouseCodeUtil(int value)
	    {
	        this.value = value;
	    }

		public int getValue(){
			return value;
		}

		public static WarehouseCode? FindByValue(int value)
		{
			
			switch(value)
	        {
	        
	            case 1:
	                return WarehouseCode.VIP_BJ;
			
	            case 2:
	                return WarehouseCode.VIP_CD;
			
	            case 3:
	                return WarehouseCode.VIP_HZ;
			
	            case 4:
	                return WarehouseCode.VIP_NH;
			
	            case 5:
	                return WarehouseCode.VIP_SH;
			
	            case 6:
	                return WarehouseCode.VIP_SY;
			
	            case 7:
	                return WarehouseCode.VIP_XA;
			
	            default:
	                return null;
	        
	        }
		}

		/// <summary>
		/// Compares name with each member's ToString() text in turn using ordinal, case-sensitive
		/// string equality. A name that differs only in case, or a null name, yields null.
		/// </summary>
		public static WarehouseCode? FindByName(String name){
			
			if(WarehouseCode.VIP_BJ.ToString().Equals(name))
			    return WarehouseCode.VIP_BJ;
			
			if(WarehouseCode.VIP_CD.ToString().Equals(name))
			    return WarehouseCode.VIP_CD;
			
			if(WarehouseCode.VIP_HZ.ToString().Equals(name))
			    return WarehouseCode.VIP_HZ;
			
			if(WarehouseCode.VIP_NH.ToString().Equals(name))
			    return WarehouseCode.VIP_NH;
			
			if(WarehouseCode.VIP_SH.ToString().Equals(name))
			    return WarehouseCode.VIP_SH;
			
			if(WarehouseCode.VIP_SY.ToString().Equals(name))
			    return WarehouseCode.VIP_SY;
			
			if(WarehouseCode.VIP_XA.ToString().Equals(name))
			    return WarehouseCode.VIP_XA;
			
			return null;
		}
	}

}
