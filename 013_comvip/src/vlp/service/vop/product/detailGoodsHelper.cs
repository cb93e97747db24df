/*
 * Converts DetailGoods to and from a Protocol stream by field name. Read walks the struct's fields
 * one at a time and matches each trimmed name against seven known names. It fills the target
 * through its setters and hands each nested list element to DetailGoodsPropsHelper or
 * DetailImagesHelper. Write emits the fields in a fixed order and delegates list elements the same
 * way. The helper has no instance fields, so the single instance exposed through OBJ and
 * getInstance carries nothing from one call to the next.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	
	public class DetailGoodsHelper : TBeanSerializer<DetailGoods>
	{
		
		
		/// <summary>
		/// Shared instance returned by getInstance; nested list handling reaches element helpers
		/// the same way, through their getInstance.
		/// </summary>
		public static DetailGoodsHelper OBJ = new DetailGoodsHelper();
		
		public static DetailGoodsHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills the passed-in object rather than creating one, so fields absent from the stream
		/// keep whatever value the object already held. A field that appears twice ends with its
		/// last value, and a repeated list field replaces the earlier list entirely.
		/// </summary>
		public  void Read(DetailGoods structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					// A null field name marks the end of the struct's fields and is the only way
					// out of this loop.
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					// Stays true only when the name matches none of the checks below. Names are
					// compared case-sensitively after trimming surrounding whitespace, so " sort "
					// matches while "Sort" does not.
					bool isOwn = true;  
					
					if("goods_id".Equals(field.Trim())){
						isOwn = false;
						String goods_id = iprot.ReadString();
						structs.SetGoods_id(goods_id);
						
						
					}
					if("product_name".Equals(field.Trim())){
						isOwn = false;
						String product_name = iprot.ReadString();
						structs.SetProduct_name(product_name);
						
						
					}
					if("sort".Equals(field.Trim())){
						isOwn = false;
						// Read as a plain int and stored into the nullable field, so after a read
						// that carries sort the value is never null, zero included.
						int sort = iprot.ReadI32();
						structs.SetSort(sort);
						
						
					}
					if("short_video_url".Equals(field.Trim())){
						isOwn = false;
						String short_video_url = iprot.ReadString();
						structs.SetShort_video_url(short_video_url);
						
						
					}
					if("props".Equals(field.Trim())){
						isOwn = false;
						List<DetailGoodsProps> props = new List<DetailGoodsProps>();
						iprot.ReadListBegin();
						while(true)
						{
							// Elements are read until a read throws. The exception is caught and
							// ends the loop instead of leaving Read, so props keeps every element
							// completed before it, the failed element is not added, and
							// ReadListEnd then closes the list.
							try{
								DetailGoodsProps _element0 = new DetailGoodsProps();
								
								
								DetailGoodsPropsHelper.getInstance().Read(_element0,iprot);
								
								
								props.Add(_element0);
								
							}
							catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						
						structs.SetProps(props);
						
						
						
						
					}
					if("preview_images".Equals(field.Trim())){
						isOwn = false;
						List<DetailImages> preview_images = new List<DetailImages>();
						iprot.ReadListBegin();
						while(true)
						{
							try{
								DetailImages _element0 = new DetailImages();
								
								
								DetailImagesHelper.getInstance().Read(_element0,iprot);
								
								
								preview_images.Add(_element0);
								
							}
							catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						
						structs.SetPreview_images(preview_images);
						
						
						
						
					}
					if("detail_images".Equals(field.Trim())){
						isOwn = false;
						List<DetailImages> detail_images = new List<DetailImages>();
						iprot.ReadListBegin();
						while(true)
						{
							try{
								DetailImages _element0 = new DetailImages();
								
								
								DetailImagesHelper.getInstance().Read(_element0,iprot);
								
								
								detail_images.Add(_element0);
								
							}
							catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						
						structs.SetDetail_images(detail_images);
						
						
						
						
					}
					// Unmatched names send their value to ProtocolUtil.skip instead of a setter,
					// so unknown fields leave the target unchanged.
					if(isOwn){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				Validate(structs);
			}
			else{
				// A null struct name from ReadStructBegin fails the whole read with OspException
				// before any field is set.
				throw new OspException();
			}
			
		}
		
		/// <summary>
		/// Writes goods_id, product_name and sort first, and throws ArgumentException if any of
		/// them is null. The other four fields are written only when non-null and are otherwise
		/// left out. The checks run while writing, so a null sort throws after goods_id and
		/// product_name have already gone to oprot.
		/// </summary>
		public  void Write(DetailGoods structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				if(structs.GetGoods_id() != null){
					oprot.WriteFieldBegin("goods_id");
					
					oprot.WriteString(structs.GetGoods_id());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("goods_id can not be null!");
				}
				if(structs.GetProduct_name() != null){
					oprot.WriteFieldBegin("product_name");
					
					oprot.WriteString(structs.GetProduct_name());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("product_name can not be null!");
				}
				if(structs.GetSort() != null){
					oprot.WriteFieldBegin("sort");
					// The null check above guarantees the cast to int has a value to unwrap.
					oprot.WriteI32((int)structs.GetSort());
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("sort can not be null!");
				}
				if(structs.GetShort_video_url() != null){
					oprot.WriteFieldBegin("short_video_url");
					
					oprot.WriteString(structs.GetShort_video_url());
					oprot.WriteFieldEnd();
				}
				if(structs.GetProps() != null){
					oprot.WriteFieldBegin("props");
					oprot.WriteListBegin();
					// An empty list still produces the props field with no elements; only a null
					// list leaves the field out.
					foreach(DetailGoodsProps _iter1 in structs.GetProps()){
						
						
						DetailGoodsPropsHelper.getInstance().Write(_iter1, oprot);
						
						
					}
					oprot.WriteListEnd();
					
					oprot.WriteFieldEnd();
				}
				if(structs.GetPreview_images() != null){
					oprot.WriteFieldBegin("preview_images");
					oprot.WriteListBegin();
					foreach(DetailImages _iter1 in structs.GetPreview_images()){
						
						
						DetailImagesHelper.getInstance().Write(_iter1, oprot);
						
						
					}
					oprot.WriteListEnd();
					
					oprot.WriteFieldEnd();
				}
				if(structs.GetDetail_images() != null){
					oprot.WriteFieldBegin("detail_images");
					oprot.WriteListBegin();
					foreach(DetailImages _iter1 in structs.GetDetail_images()){
						
						
						DetailImagesHelper.getInstance().Write(_iter1, oprot);
						
						
					}
					oprot.WriteListEnd();
					
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(DetailGoods bean){
			
		}
	}
	
	
}
