// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.product.portal.model.vop
{
    public class SizeRecommendDetail { }
    public class SizeRecommendDetailHelper : ReflectiveSerializer<SizeRecommendDetail> { public static SizeRecommendDetailHelper OBJ = new SizeRecommendDetailHelper(); public static SizeRecommendDetailHelper getInstance() { return OBJ; } }

    public class SizeRecommendTable
    {
        private long? size_recommend_table_id_;
        public long? GetSize_recommend_table_id() { return size_recommend_table_id_; }
        public void SetSize_recommend_table_id(long? value) { size_recommend_table_id_ = value; }
        private int? type_;
        public int? GetType() { return type_; }
        public void SetType(int? value) { type_ = value; }
        private string name_;
        public string GetName() { return name_; }
        public void SetName(string value) { name_ = value; }
        private int? brand_id_;
        public int? GetBrand_id() { return brand_id_; }
        public void SetBrand_id(int? value) { brand_id_ = value; }
        private string brand_cn_name_;
        public string GetBrand_cn_name() { return brand_cn_name_; }
        public void SetBrand_cn_name(string value) { brand_cn_name_ = value; }
        private string brand_en_name_;
        public string GetBrand_en_name() { return brand_en_name_; }
        public void SetBrand_en_name(string value) { brand_en_name_ = value; }
        private int? category_id_;
        public int? GetCategory_id() { return category_id_; }
        public void SetCategory_id(int? value) { category_id_ = value; }
        private string category_name_;
        public string GetCategory_name() { return category_name_; }
        public void SetCategory_name(string value) { category_name_ = value; }
        private string tips_;
        public string GetTips() { return tips_; }
        public void SetTips(string value) { tips_ = value; }
        private int? height_step_;
        public int? GetHeight_step() { return height_step_; }
        public void SetHeight_step(int? value) { height_step_ = value; }
        private int? min_height_;
        public int? GetMin_height() { return min_height_; }
        public void SetMin_height(int? value) { min_height_ = value; }
        private int? max_height_;
        public int? GetMax_height() { return max_height_; }
        public void SetMax_height(int? value) { max_height_ = value; }
        private int? weight_step_;
        public int? GetWeight_step() { return weight_step_; }
        public void SetWeight_step(int? value) { weight_step_ = value; }
        private int? min_weight_;
        public int? GetMin_weight() { return min_weight_; }
        public void SetMin_weight(int? value) { min_weight_ = value; }
        private int? max_weight_;
        public int? GetMax_weight() { return max_weight_; }
        public void SetMax_weight(int? value) { max_weight_ = value; }
        private long? size_recommend_template_id_;
        public long? GetSize_recommend_template_id() { return size_recommend_template_id_; }
        public void SetSize_recommend_template_id(long? value) { size_recommend_template_id_ = value; }
        private long? create_time_;
        public long? GetCreate_time() { return create_time_; }
        public void SetCreate_time(long? value) { create_time_ = value; }
        private long? update_time_;
        public long? GetUpdate_time() { return update_time_; }
        public void SetUpdate_time(long? value) { update_time_ = value; }
        private List<SizeRecommendDetail> detail_list_;
        public List<SizeRecommendDetail> GetDetail_list() { return detail_list_; }
        public void SetDetail_list(List<SizeRecommendDetail> value) { detail_list_ = value; }
    }
}
