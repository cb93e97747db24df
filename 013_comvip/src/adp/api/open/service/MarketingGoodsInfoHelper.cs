/*
 * Converts MarketingGoodsInfo objects to and from the Osp protocol stream, matching fields by
 * name. Read takes one struct from the stream. It compares each trimmed field name against the
 * known names, decodes the value, stores it through the matching setter and skips any field it
 * does not recognize. Nested structs, the string and SKU lists, and the cpsInfo map are decoded in
 * place, and nested struct types go through their own helpers' getInstance singletons. Write emits
 * each non-null property as a named field in a fixed order, refuses a missing
 * isSubsidyActivityGoods and ends with a field stop. Both paths call Validate.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.adp.common.service;

using Osp.Sdk.Base;


namespace com.vip.adp.api.open.service
{
	public class MarketingGoodsInfoHelper : TBeanSerializer<MarketingGoodsInfo>
	{
		
		/// <summary>
		/// One shared instance, handed out by getInstance. The helper keeps no per-call state in
		/// fields, so this single object can serve every Read and Write. The field is public and
		/// assignable, so replacing it changes what getInstance returns.
		/// </summary>
		public static MarketingGoodsInfoHelper OBJ = new MarketingGoodsInfoHelper();
		
		/// <summary>
		/// Returns the static OBJ rather than building a new helper. The class has no instance
		/// fields, so every caller gets the same behaviour from the one object.
		/// </summary>
		public static MarketingGoodsInfoHelper getInstance(){
      return OBJ;
    }
    
		
    
    
    /// <summary>
    /// Fills the caller's existing object rather than creating one. Each recognized field
    /// overwrites its property, and properties whose fields are absent from the stream keep their
    /// earlier values. If a name appears twice, the later value wins because its setter runs last.
    /// </summary>
    public void Read(MarketingGoodsInfo structs, Protocol iprot) {
      String field;
			
			// A null key from ReadStructBegin means no struct is present. The else branch then
			// throws OspException before any field is read or any setter runs.
			String __key = iprot.ReadStructBegin();   
			
			if(__key!=null) {
				while (true)
				{
		
					// Each pass reads one field header. A null name ends the loop, so the field
					// sequence carries no count and depends on this terminator.
					field = iprot.ReadFieldBegin();
					  
		        if (field == null)
		        {
		          break;
		        }
			
        		 // Starts true and is cleared by whichever name test matches. If it stays true,
        		 // the field is unknown and its value must still be consumed, so that the next
        		 // ReadFieldBegin lands on a header.
        		 Boolean wtite = true;
		            		    		
					// Names are compared after Trim, so whitespace around the stream's field name
					// is ignored: " goodsId " still matches. The tests are separate ifs rather
					// than else-if, but every name is distinct, so at most one branch runs per
					// field.
					if("goodsId".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___goodsId;						
				// String values are stored exactly as read, with no trimming or checks; only the
				// field name is trimmed.
				___goodsId = iprot.ReadString();
				structs.SetGoodsId(___goodsId); 
			}
		            		  
					if("goodsName".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___goodsName;						
				___goodsName = iprot.ReadString();
				structs.SetGoodsName(___goodsName); 
			}
		            		  
					if("goodsDesc".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___goodsDesc;						
				___goodsDesc = iprot.ReadString();
				structs.SetGoodsDesc(___goodsDesc); 
			}
		            		  
					if("destUrl".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___destUrl;						
				___destUrl = iprot.ReadString();
				structs.SetDestUrl(___destUrl); 
			}
		            		  
					if("goodsThumbUrl".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___goodsThumbUrl;						
				___goodsThumbUrl = iprot.ReadString();
				structs.SetGoodsThumbUrl(___goodsThumbUrl); 
			}
		            		  
					if("goodsCarouselPictures".Equals(field.Trim())){
		    		  wtite = false;					
								// The list is read without a length. Elements are pulled until a
								// read throws, the catch swallows that exception to leave the
								// loop, and the collected elements become the property.
								List<string> ___goodsCarouselPictures ;
		                ___goodsCarouselPictures = new List<string>();
						iprot.ReadListBegin();
						
		                while(true){
		                  try{
		                    string ____goodsCarouselPictures;
		                    ____goodsCarouselPictures = iprot.ReadString();
		                    ___goodsCarouselPictures.Add(____goodsCarouselPictures);
		                  }catch(Exception e){
		                    break;
		                  }
		                }
						// ReadListEnd runs only after the loop has exited through the catch,
						// closing the list before the built List is stored.
						iprot.ReadListEnd();
		        
				// The property is replaced by the newly built list even when it holds no elements,
				// so an empty list in the stream yields an empty, non-null property.
				structs.SetGoodsCarouselPictures(___goodsCarouselPictures); 
			}
		            		  
					if("goodsMainPicture".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___goodsMainPicture;						
				___goodsMainPicture = iprot.ReadString();
				structs.SetGoodsMainPicture(___goodsMainPicture); 
			}
		            		  
					if("categoryId".Equals(field.Trim())){
		    		  wtite = false;					
									
				long? ___categoryId;						
				// ReadI64 returns a plain value, so this nullable local is never null here, and a
				// categoryId present in the stream always leaves the property set. The other long
				// fields follow the same pattern.
				___categoryId = iprot.ReadI64();
				structs.SetCategoryId(___categoryId); 
			}
		            		  
					if("categoryName".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___categoryName;						
				___categoryName = iprot.ReadString();
				structs.SetCategoryName(___categoryName); 
			}
		            		  
					if("sourceType".Equals(field.Trim())){
		    		  wtite = false;					
									
				int? ___sourceType;						
				// sourceType, weight, saleStockStatus, status, haiTao and couponPriceType all use
				// this I32 read into an int?, which is likewise never null once the field is
				// present.
				___sourceType = iprot.ReadI32();
				structs.SetSourceType(___sourceType); 
			}
		            		  
					if("goodsDetailPictures".Equals(field.Trim())){
		    		  wtite = false;					
								List<string> ___goodsDetailPictures ;
		                ___goodsDetailPictures = new List<string>();
						iprot.ReadListBegin();
						
		                while(true){
		                  try{
		                    string ____goodsDetailPictures;
		                    ____goodsDetailPictures = iprot.ReadString();
		                    ___goodsDetailPictures.Add(____goodsDetailPictures);
		                  }catch(Exception e){
		                    break;
		                  }
		                }
						iprot.ReadListEnd();
		        
				structs.SetGoodsDetailPictures(___goodsDetailPictures); 
			}
		            		  
					if("cat1stId".Equals(field.Trim())){
		    		  wtite = false;					
									
				long? ___cat1stId;						
				___cat1stId = iprot.ReadI64();
				structs.SetCat1stId(___cat1stId); 
			}
		            		  
					if("cat1stName".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___cat1stName;						
				___cat1stName = iprot.ReadString();
				structs.SetCat1stName(___cat1stName); 
			}
		            		  
					if("cat2ndId".Equals(field.Trim())){
		    		  wtite = false;					
									
				long? ___cat2ndId;						
				___cat2ndId = iprot.ReadI64();
				structs.SetCat2ndId(___cat2ndId); 
			}
		            		  
					if("cat2ndName".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___cat2ndName;						
				___cat2ndName = iprot.ReadString();
				structs.SetCat2ndName(___cat2ndName); 
			}
		            		  
					if("brandStoreSn".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___brandStoreSn;						
				___brandStoreSn = iprot.ReadString();
				structs.SetBrandStoreSn(___brandStoreSn); 
			}
		            		  
					if("brandName".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___brandName;						
				___brandName = iprot.ReadString();
				structs.SetBrandName(___brandName); 
			}
		            		  
					if("brandLogoFull".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___brandLogoFull;						
				___brandLogoFull = iprot.ReadString();
				structs.SetBrandLogoFull(___brandLogoFull); 
			}
		            		  
					if("schemeEndTime".Equals(field.Trim())){
		    		  wtite = false;					
									
				long? ___schemeEndTime;						
				___schemeEndTime = iprot.ReadI64();
				structs.SetSchemeEndTime(___schemeEndTime); 
			}
		            		  
					if("sellTimeFrom".Equals(field.Trim())){
		    		  wtite = false;					
									
				long? ___sellTimeFrom;						
				___sellTimeFrom = iprot.ReadI64();
				structs.SetSellTimeFrom(___sellTimeFrom); 
			}
		            		  
					if("sellTimeTo".Equals(field.Trim())){
		    		  wtite = false;					
									
				long? ___sellTimeTo;						
				___sellTimeTo = iprot.ReadI64();
				structs.SetSellTimeTo(___sellTimeTo); 
			}
		            		  
					if("weight".Equals(field.Trim())){
		    		  wtite = false;					
									
				int? ___weight;						
				___weight = iprot.ReadI32();
				structs.SetWeight(___weight); 
			}
		            		  
					if("storeInfo".Equals(field.Trim())){
		    		  wtite = false;					
								// A fresh StoreInfo is created for each occurrence and filled by
								// StoreInfoHelper from the same stream. This loop then resumes
								// with the next field header from wherever that nested read
								// stopped. commentsInfo, storeServiceCapability, prepayInfo and
								// goodsPromotionInfo are handled the same way.
								StoreInfo ___storeInfo ;
								___storeInfo = new StoreInfo();
								StoreInfoHelper.getInstance().Read(___storeInfo,iprot);
							
				structs.SetStoreInfo(___storeInfo); 
			}
		            		  
					if("commentsInfo".Equals(field.Trim())){
		    		  wtite = false;					
								GoodsCommentsInfo ___commentsInfo ;
								___commentsInfo = new GoodsCommentsInfo();
								GoodsCommentsInfoHelper.getInstance().Read(___commentsInfo,iprot);
							
				structs.SetCommentsInfo(___commentsInfo); 
			}
		            		  
					if("storeServiceCapability".Equals(field.Trim())){
		    		  wtite = false;					
								StoreServiceCapability ___storeServiceCapability ;
								___storeServiceCapability = new StoreServiceCapability();
								StoreServiceCapabilityHelper.getInstance().Read(___storeServiceCapability,iprot);
							
				structs.SetStoreServiceCapability(___storeServiceCapability); 
			}
		            		  
					if("brandId".Equals(field.Trim())){
		    		  wtite = false;					
									
				long? ___brandId;						
				___brandId = iprot.ReadI64();
				structs.SetBrandId(___brandId); 
			}
		            		  
					if("schemeStartTime".Equals(field.Trim())){
		    		  wtite = false;					
									
				long? ___schemeStartTime;						
				___schemeStartTime = iprot.ReadI64();
				structs.SetSchemeStartTime(___schemeStartTime); 
			}
		            		  
					if("saleStockStatus".Equals(field.Trim())){
		    		  wtite = false;					
									
				int? ___saleStockStatus;						
				___saleStockStatus = iprot.ReadI32();
				structs.SetSaleStockStatus(___saleStockStatus); 
			}
		            		  
					if("status".Equals(field.Trim())){
		    		  wtite = false;					
									
				int? ___status;						
				___status = iprot.ReadI32();
				structs.SetStatus(___status); 
			}
		            		  
					if("prepayInfo".Equals(field.Trim())){
		    		  wtite = false;					
								PrepayInfo ___prepayInfo ;
								___prepayInfo = new PrepayInfo();
								PrepayInfoHelper.getInstance().Read(___prepayInfo,iprot);
							
				structs.SetPrepayInfo(___prepayInfo); 
			}
		            		  
					if("haiTao".Equals(field.Trim())){
		    		  wtite = false;					
									
				int? ___haiTao;						
				___haiTao = iprot.ReadI32();
				structs.SetHaiTao(___haiTao); 
			}
		            		  
					if("spuId".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___spuId;						
				___spuId = iprot.ReadString();
				structs.SetSpuId(___spuId); 
			}
		            		  
					if("goodsIdsWithSameSpu".Equals(field.Trim())){
		    		  wtite = false;					
								List<string> ___goodsIdsWithSameSpu ;
		                ___goodsIdsWithSameSpu = new List<string>();
						iprot.ReadListBegin();
						
		                while(true){
		                  try{
		                    string ____goodsIdsWithSameSpu;
		                    ____goodsIdsWithSameSpu = iprot.ReadString();
		                    ___goodsIdsWithSameSpu.Add(____goodsIdsWithSameSpu);
		                  }catch(Exception e){
		                    break;
		                  }
		                }
						iprot.ReadListEnd();
		        
				structs.SetGoodsIdsWithSameSpu(___goodsIdsWithSameSpu); 
			}
		            		  
					if("skuInfos".Equals(field.Trim())){
		    		  wtite = false;					
								// Each element gets its own new GoodsSkuInfo before
								// GoodsSkuInfoHelper reads into it, so list entries never share an
								// object. As with the string lists, the end of the list is found
								// when a read throws.
								List<GoodsSkuInfo> ___skuInfos ;
		                ___skuInfos = new List<GoodsSkuInfo>();
						iprot.ReadListBegin();
						
		                while(true){
		                  try{
		                    GoodsSkuInfo ____skuInfos;
		                              ____skuInfos = new GoodsSkuInfo();
		              		                       			    GoodsSkuInfoHelper.getInstance().Read(____skuInfos,iprot);
		              		              ___skuInfos.Add(____skuInfos);
		                  }catch(Exception e){
		                    break;
		                  }
		                }
						iprot.ReadListEnd();
		        
				structs.SetSkuInfos(___skuInfos); 
			}
		            		  
					if("cpsInfo".Equals(field.Trim())){
		    		  wtite = false;					
								// The map is read as alternating pairs, an I32 key then a string
								// value, until a read throws. The key is read into a plain int and
								// widened to int? on Add, so no null key is stored.
								Dictionary<int?,string> ___cpsInfo ;
		                int  key;
		                string value;
		                ___cpsInfo = new Dictionary<int?,string>();
						iprot.ReadMapBegin();
		
		                while(true){
		                  try{
		                    // Key and value are read in that order for each entry. If the key read
		                    // throws, the loop ends before a value read is attempted, so no
		                    // half-entry is added.
		                    key = iprot.ReadI32();
		                    value = iprot.ReadString();
		                    ___cpsInfo.Add(key,value);
		                  }catch(Exception e){
		                    break;
		                  }
		                }
		                iprot.ReadMapEnd();
		        
				structs.SetCpsInfo(___cpsInfo); 
			}
		            		  
					if("sn".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___sn;						
				___sn = iprot.ReadString();
				structs.SetSn(___sn); 
			}
		            		  
					if("tagNames".Equals(field.Trim())){
		    		  wtite = false;					
								List<string> ___tagNames ;
		                ___tagNames = new List<string>();
						iprot.ReadListBegin();
						
		                while(true){
		                  try{
		                    string ____tagNames;
		                    ____tagNames = iprot.ReadString();
		                    ___tagNames.Add(____tagNames);
		                  }catch(Exception e){
		                    break;
		                  }
		                }
						iprot.ReadListEnd();
		        
				structs.SetTagNames(___tagNames); 
			}
		            		  
					if("whiteImage".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___whiteImage;						
				___whiteImage = iprot.ReadString();
				structs.SetWhiteImage(___whiteImage); 
			}
		            		  
					if("isSubsidyActivityGoods".Equals(field.Trim())){
		    		  wtite = false;					
									
				bool ___isSubsidyActivityGoods;						
				// Unlike the optional properties, this local is a non-nullable bool, so an
				// isSubsidyActivityGoods field in the stream always sets true or false. Read does
				// not require the field; only Write does.
				___isSubsidyActivityGoods = iprot.ReadBool();
				structs.SetIsSubsidyActivityGoods(___isSubsidyActivityGoods); 
			}
		            		  
					if("subsidyActivityAmount".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___subsidyActivityAmount;						
				___subsidyActivityAmount = iprot.ReadString();
				structs.SetSubsidyActivityAmount(___subsidyActivityAmount); 
			}
		            		  
					if("subsidyTaskNo".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___subsidyTaskNo;						
				___subsidyTaskNo = iprot.ReadString();
				structs.SetSubsidyTaskNo(___subsidyTaskNo); 
			}
		            		  
					if("couponPriceType".Equals(field.Trim())){
		    		  wtite = false;					
									
				int? ___couponPriceType;						
				___couponPriceType = iprot.ReadI32();
				structs.SetCouponPriceType(___couponPriceType); 
			}
		            		  
					if("productSales".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___productSales;						
				___productSales = iprot.ReadString();
				structs.SetProductSales(___productSales); 
			}
		            		  
					if("destUrlPc".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___destUrlPc;						
				___destUrlPc = iprot.ReadString();
				structs.SetDestUrlPc(___destUrlPc); 
			}
		            		  
					if("adCode".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___adCode;						
				___adCode = iprot.ReadString();
				structs.SetAdCode(___adCode); 
			}
		            		  
					if("goodsPromotionInfo".Equals(field.Trim())){
		    		  wtite = false;					
								com.vip.adp.common.service.GoodsPromotionInfo ___goodsPromotionInfo ;
								___goodsPromotionInfo = new com.vip.adp.common.service.GoodsPromotionInfo();
								com.vip.adp.common.service.GoodsPromotionInfoHelper.getInstance().Read(___goodsPromotionInfo,iprot);
							
				structs.SetGoodsPromotionInfo(___goodsPromotionInfo); 
			}
		            		  
					if("commissionRate".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___commissionRate;						
				___commissionRate = iprot.ReadString();
				structs.SetCommissionRate(___commissionRate); 
			}
		            		  
					if("commission".Equals(field.Trim())){
		    		  wtite = false;					
									
				string ___commission;						
				___commission = iprot.ReadString();
				structs.SetCommission(___commission); 
			}		            
		
		            // Unknown fields are consumed by ProtocolUtil.skip rather than rejected, so a
		            // stream carrying fields this class does not know still reads to the end.
		            if(wtite){
		              ProtocolUtil.skip(iprot);
		            }
		            
		            // Runs after every field, known or skipped, closing the field that
		            // ReadFieldBegin opened.
		            iprot.ReadFieldEnd();
		        }
						// Reached only after the null field name, so the struct is closed once,
						// and only then is the filled object passed to Validate.
						iprot.ReadStructEnd();
						
						// Validate has an empty body, so it accepts whatever state the read
						// produced, including a missing isSubsidyActivityGoods.
						Validate(structs);
						
				}else{
            throw new OspException();
        }
				return ;
			
		}

    /// <summary>
    /// Writes the properties in a fixed order, which Read does not depend on because it matches by
    /// name. Null properties are left out entirely, so Read on the other side leaves those
    /// properties at their earlier values.
    /// </summary>
    public void Write(MarketingGoodsInfo structs, Protocol oprot){
     	 	
        // Called before WriteStructBegin, so any check placed in Validate runs before a single
        // byte of this struct is emitted.
        Validate(structs);
		 	    	 	
      	oprot.WriteStructBegin();
      	
     		// Each property is guarded by a null check. When it is set, it is framed as
     		// WriteFieldBegin with the field name, then the value, then WriteFieldEnd.
     		if(structs.GetGoodsId()!=null){        		
      		    oprot.WriteFieldBegin("goodsId");
				string __goodsId = (string)structs.GetGoodsId();
				oprot.WriteString(__goodsId);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetGoodsName()!=null){        		
      		    oprot.WriteFieldBegin("goodsName");
				string __goodsName = (string)structs.GetGoodsName();
				oprot.WriteString(__goodsName);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetGoodsDesc()!=null){        		
      		    oprot.WriteFieldBegin("goodsDesc");
				string __goodsDesc = (string)structs.GetGoodsDesc();
				oprot.WriteString(__goodsDesc);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetDestUrl()!=null){        		
      		    oprot.WriteFieldBegin("destUrl");
				string __destUrl = (string)structs.GetDestUrl();
				oprot.WriteString(__destUrl);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetGoodsThumbUrl()!=null){        		
      		    oprot.WriteFieldBegin("goodsThumbUrl");
				string __goodsThumbUrl = (string)structs.GetGoodsThumbUrl();
				oprot.WriteString(__goodsThumbUrl);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetGoodsCarouselPictures()!=null){     
       		        		
       		  		  
				oprot.WriteFieldBegin("goodsCarouselPictures");
			    
		          // The list is opened without a count, matching Read's loop that stops when an
		          // element read throws. An empty but non-null list still writes its begin and end
		          // markers.
		          oprot.WriteListBegin();
				
				List<string> goodsCarouselPicturesList = (List<string>)structs.GetGoodsCarouselPictures();
		        foreach(var _item in goodsCarouselPicturesList){
		          oprot.WriteString((string) _item);
		        }
				
				oprot.WriteListEnd();
				
		      	oprot.WriteFieldEnd();
      	}
     		if(structs.GetGoodsMainPicture()!=null){        		
      		    oprot.WriteFieldBegin("goodsMainPicture");
				string __goodsMainPicture = (string)structs.GetGoodsMainPicture();
				oprot.WriteString(__goodsMainPicture);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCategoryId()!=null){        		
      		    oprot.WriteFieldBegin("categoryId");
				long? __categoryId = (long?)structs.GetCategoryId();
				// The cast to long works only because the null check above guarantees a value. The
				// same guard-then-cast pattern covers every int? and long? property below.
				oprot.WriteI64((long)__categoryId);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCategoryName()!=null){        		
      		    oprot.WriteFieldBegin("categoryName");
				string __categoryName = (string)structs.GetCategoryName();
				oprot.WriteString(__categoryName);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetSourceType()!=null){        		
      		    oprot.WriteFieldBegin("sourceType");
				int? __sourceType = (int?)structs.GetSourceType();
				oprot.WriteI32((int)__sourceType);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetGoodsDetailPictures()!=null){     
       		        		
       		  		  
				oprot.WriteFieldBegin("goodsDetailPictures");
			    
		          oprot.WriteListBegin();
				
				List<string> goodsDetailPicturesList = (List<string>)structs.GetGoodsDetailPictures();
		        foreach(var _item in goodsDetailPicturesList){
		          oprot.WriteString((string) _item);
		        }
				
				oprot.WriteListEnd();
				
		      	oprot.WriteFieldEnd();
      	}
     		if(structs.GetCat1stId()!=null){        		
      		    oprot.WriteFieldBegin("cat1stId");
				long? __cat1stId = (long?)structs.GetCat1stId();
				oprot.WriteI64((long)__cat1stId);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCat1stName()!=null){        		
      		    oprot.WriteFieldBegin("cat1stName");
				string __cat1stName = (string)structs.GetCat1stName();
				oprot.WriteString(__cat1stName);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCat2ndId()!=null){        		
      		    oprot.WriteFieldBegin("cat2ndId");
				long? __cat2ndId = (long?)structs.GetCat2ndId();
				oprot.WriteI64((long)__cat2ndId);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCat2ndName()!=null){        		
      		    oprot.WriteFieldBegin("cat2ndName");
				string __cat2ndName = (string)structs.GetCat2ndName();
				oprot.WriteString(__cat2ndName);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetBrandStoreSn()!=null){        		
      		    oprot.WriteFieldBegin("brandStoreSn");
				string __brandStoreSn = (string)structs.GetBrandStoreSn();
				oprot.WriteString(__brandStoreSn);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetBrandName()!=null){        		
      		    oprot.WriteFieldBegin("brandName");
				string __brandName = (string)structs.GetBrandName();
				oprot.WriteString(__brandName);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetBrandLogoFull()!=null){        		
      		    oprot.WriteFieldBegin("brandLogoFull");
				string __brandLogoFull = (string)structs.GetBrandLogoFull();
				oprot.WriteString(__brandLogoFull);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetSchemeEndTime()!=null){        		
      		    oprot.WriteFieldBegin("schemeEndTime");
				long? __schemeEndTime = (long?)structs.GetSchemeEndTime();
				oprot.WriteI64((long)__schemeEndTime);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetSellTimeFrom()!=null){        		
      		    oprot.WriteFieldBegin("sellTimeFrom");
				long? __sellTimeFrom = (long?)structs.GetSellTimeFrom();
				oprot.WriteI64((long)__sellTimeFrom);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetSellTimeTo()!=null){        		
      		    oprot.WriteFieldBegin("sellTimeTo");
				long? __sellTimeTo = (long?)structs.GetSellTimeTo();
				oprot.WriteI64((long)__sellTimeTo);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetWeight()!=null){        		
      		    oprot.WriteFieldBegin("weight");
				int? __weight = (int?)structs.GetWeight();
				oprot.WriteI32((int)__weight);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetStoreInfo()!=null){        		
      		   		       		  
				oprot.WriteFieldBegin("storeInfo");
			        // The nested value is written by StoreInfoHelper between this struct's field
			        // markers. The other nested struct properties are written through their own
			        // helpers in the same way.
			        StoreInfoHelper.getInstance().Write((StoreInfo)structs.GetStoreInfo(),oprot);
				
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCommentsInfo()!=null){        		
      		   		       		  
				oprot.WriteFieldBegin("commentsInfo");
			        GoodsCommentsInfoHelper.getInstance().Write((GoodsCommentsInfo)structs.GetCommentsInfo(),oprot);
				
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetStoreServiceCapability()!=null){        		
      		   		       		  
				oprot.WriteFieldBegin("storeServiceCapability");
			        StoreServiceCapabilityHelper.getInstance().Write((StoreServiceCapability)structs.GetStoreServiceCapability(),oprot);
				
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetBrandId()!=null){        		
      		    oprot.WriteFieldBegin("brandId");
				long? __brandId = (long?)structs.GetBrandId();
				oprot.WriteI64((long)__brandId);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetSchemeStartTime()!=null){        		
      		    oprot.WriteFieldBegin("schemeStartTime");
				long? __schemeStartTime = (long?)structs.GetSchemeStartTime();
				oprot.WriteI64((long)__schemeStartTime);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetSaleStockStatus()!=null){        		
      		    oprot.WriteFieldBegin("saleStockStatus");
				int? __saleStockStatus = (int?)structs.GetSaleStockStatus();
				oprot.WriteI32((int)__saleStockStatus);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetStatus()!=null){        		
      		    oprot.WriteFieldBegin("status");
				int? __status = (int?)structs.GetStatus();
				oprot.WriteI32((int)__status);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetPrepayInfo()!=null){        		
      		   		       		  
				oprot.WriteFieldBegin("prepayInfo");
			        PrepayInfoHelper.getInstance().Write((PrepayInfo)structs.GetPrepayInfo(),oprot);
				
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetHaiTao()!=null){        		
      		    oprot.WriteFieldBegin("haiTao");
				int? __haiTao = (int?)structs.GetHaiTao();
				oprot.WriteI32((int)__haiTao);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetSpuId()!=null){        		
      		    oprot.WriteFieldBegin("spuId");
				string __spuId = (string)structs.GetSpuId();
				oprot.WriteString(__spuId);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetGoodsIdsWithSameSpu()!=null){     
       		        		
       		  		  
				oprot.WriteFieldBegin("goodsIdsWithSameSpu");
			    
		          oprot.WriteListBegin();
				
				List<string> goodsIdsWithSameSpuList = (List<string>)structs.GetGoodsIdsWithSameSpu();
		        foreach(var _item in goodsIdsWithSameSpuList){
		          oprot.WriteString((string) _item);
		        }
				
				oprot.WriteListEnd();
				
		      	oprot.WriteFieldEnd();
      	}
     		if(structs.GetSkuInfos()!=null){     
       		        		
       		  		  
				oprot.WriteFieldBegin("skuInfos");
			    
		          oprot.WriteListBegin();
				
				List<GoodsSkuInfo> skuInfosList = (List<GoodsSkuInfo>)structs.GetSkuInfos();
		        foreach(var _item in skuInfosList){
		          // Each SKU entry is written through GoodsSkuInfoHelper's shared instance, in
		          // list order.
		          GoodsSkuInfoHelper.getInstance().Write((GoodsSkuInfo)_item,oprot);
		        }
				
				oprot.WriteListEnd();
				
		      	oprot.WriteFieldEnd();
      	}
     		if(structs.GetCpsInfo()!=null){     
       		        		
       		  		  
				oprot.WriteFieldBegin("cpsInfo");
			
			    // Like the lists, the map is opened without an entry count, matching Read, which
			    // keeps reading pairs until a read throws.
			    oprot.WriteMapBegin();
		        
				Dictionary<int?,string> cpsInfoMap = (Dictionary<int?,string>)structs.GetCpsInfo();
		        // Entries go out in the dictionary's key enumeration order as key-then-value
		        // pairs, the same pairing Read expects. The cast to int cannot meet a null key,
		        // because Dictionary refuses null keys on insertion.
		        foreach(var _item in cpsInfoMap.Keys){
		          int? _key = (int?)_item;
		          string _value = (string)cpsInfoMap[_item];
		          
					oprot.WriteI32((int)_key);
					oprot.WriteString((string) _value);
		          
		        }
		        
				oprot.WriteMapEnd();
				
		      	oprot.WriteFieldEnd();
      	}
     		if(structs.GetSn()!=null){        		
      		    oprot.WriteFieldBegin("sn");
				string __sn = (string)structs.GetSn();
				oprot.WriteString(__sn);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetTagNames()!=null){     
       		        		
       		  		  
				oprot.WriteFieldBegin("tagNames");
			    
		          oprot.WriteListBegin();
				
				List<string> tagNamesList = (List<string>)structs.GetTagNames();
		        foreach(var _item in tagNamesList){
		          oprot.WriteString((string) _item);
		        }
				
				oprot.WriteListEnd();
				
		      	oprot.WriteFieldEnd();
      	}
     		if(structs.GetWhiteImage()!=null){        		
      		    oprot.WriteFieldBegin("whiteImage");
				string __whiteImage = (string)structs.GetWhiteImage();
				oprot.WriteString(__whiteImage);
		      	oprot.WriteFieldEnd();
			
      	}
     		// isSubsidyActivityGoods is the only required property. When its getter returns null,
     		// Write throws ArgumentException, and every field before it in this order has already
     		// gone to oprot by then.
     		if(structs.GetIsSubsidyActivityGoods()!=null){        		
      		    oprot.WriteFieldBegin("isSubsidyActivityGoods");
				bool __isSubsidyActivityGoods = (bool)structs.GetIsSubsidyActivityGoods();
				// Cast to a plain bool only after the null check. A stored false is written as
				// false, not omitted, since only null is left out.
				oprot.WriteBool(__isSubsidyActivityGoods);
		      	oprot.WriteFieldEnd();
			} else{
			   throw new ArgumentException("isSubsidyActivityGoods can not be null!");
	      	}
     		if(structs.GetSubsidyActivityAmount()!=null){        		
      		    oprot.WriteFieldBegin("subsidyActivityAmount");
				string __subsidyActivityAmount = (string)structs.GetSubsidyActivityAmount();
				oprot.WriteString(__subsidyActivityAmount);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetSubsidyTaskNo()!=null){        		
      		    oprot.WriteFieldBegin("subsidyTaskNo");
				string __subsidyTaskNo = (string)structs.GetSubsidyTaskNo();
				oprot.WriteString(__subsidyTaskNo);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCouponPriceType()!=null){        		
      		    oprot.WriteFieldBegin("couponPriceType");
				int? __couponPriceType = (int?)structs.GetCouponPriceType();
				oprot.WriteI32((int)__couponPriceType);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetProductSales()!=null){        		
      		    oprot.WriteFieldBegin("productSales");
				string __productSales = (string)structs.GetProductSales();
				oprot.WriteString(__productSales);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetDestUrlPc()!=null){        		
      		    oprot.WriteFieldBegin("destUrlPc");
				string __destUrlPc = (string)structs.GetDestUrlPc();
				oprot.WriteString(__destUrlPc);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetAdCode()!=null){        		
      		    oprot.WriteFieldBegin("adCode");
				string __adCode = (string)structs.GetAdCode();
				oprot.WriteString(__adCode);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetGoodsPromotionInfo()!=null){        		
      		   		       		  
				oprot.WriteFieldBegin("goodsPromotionInfo");
			        com.vip.adp.common.service.GoodsPromotionInfoHelper.getInstance().Write((com.vip.adp.common.service.GoodsPromotionInfo)structs.GetGoodsPromotionInfo(),oprot);
				
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCommissionRate()!=null){        		
      		    oprot.WriteFieldBegin("commissionRate");
				string __commissionRate = (string)structs.GetCommissionRate();
				oprot.WriteString(__commissionRate);
		      	oprot.WriteFieldEnd();
			
      	}
     		if(structs.GetCommission()!=null){        		
      		    oprot.WriteFieldBegin("commission");
				string __commission = (string)structs.GetCommission();
				oprot.WriteString(__commission);
		      	oprot.WriteFieldEnd();
			
      	}
      	// The field stop follows the last field and precedes WriteStructEnd, marking where a
      	// reader's field loop ends.
      	oprot.WriteFieldStop();
      	oprot.WriteStructEnd();
    }

		/// <summary>
		/// Empty body. Read calls it after the whole struct is consumed and Write calls it before
		/// anything is emitted, so any check added here applies to decoding and encoding alike.
		/// </summary>
		public void Validate(MarketingGoodsInfo bean){
		}
	}
} 
