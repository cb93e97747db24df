/*
 * Holds one material entry as three independent properties: a type, a value and a nullable weight,
 * each with a plain getter and setter.
 */
using com.vip.adp.common.service;

using Osp.Sdk.Base;


namespace com.vip.adp.api.open.service
{
	public class MaterialInfo  {
		
		
		private string materialType_;
		private string materialValue_;
		/// <summary>
		/// Null means unset; MaterialInfoHelper.Write then omits it.
		/// </summary>
		private int? weight_;
		
		public string GetMaterialType(){
		  return materialType_;
		}

    public void SetMaterialType(string value){
      this.materialType_ = value;
    }


		public string GetMaterialValue(){
		  return materialValue_;
		}

    public void SetMaterialValue(string value){
      this.materialValue_ = value;
    }


		public int? GetWeight(){
		  return weight_;
		}

    public void SetWeight(int? value){
      this.weight_ = value;
    }

	}
}
