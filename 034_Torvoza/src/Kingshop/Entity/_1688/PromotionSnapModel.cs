using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// 促销信息
    /// </summary>
    public class PromotionSnapModel
    {

        /// <summary>
        ///  合作伙伴用来关联toolsCode,当不存在toolsCode时,需要提供该值
        /// </summary>
        public string OutId { get; set; }
        /// <summary>
        ///  活动名称，也用做完成接口调用后的返回值
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///  促销活动描述，也用做完成接口调用后的返回值
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        ///  促销额度,以分为单位计算额度
        /// </summary>
        public long DiscountFee { get; set; }
        /// <summary>
        ///  是否免邮
        /// </summary>
        public bool IsFreePostage { get; set; }
        /// <summary>
        ///  邮费折扣,以分为单位
        /// </summary>
        public long DiscountPostFee { get; set; }
        /// <summary>
        ///  前台渠道展示方式
        /// </summary>
        public string Display { get; set; }
        /// <summary>
        ///  积分
        /// </summary>
        public long Point { get; set; }
        /// <summary>
        ///  自定义字段,结合toolsId使用,用来传优惠券的批次等信息,
        /// </summary>
        public string IdValue { get; set; }

        /// <summary>
        /// Per Feature's comment, Feature is only valid when both this and ActivityId are set.
        /// </summary>
        public string InstanceId { get; set; }
        /// <summary>
        ///  活动Id
        /// </summary>
        public string ActivityId { get; set; }
        /// <summary>
        ///  促销类型
        /// </summary>
        public string PromotionType { get; set; }
        /// <summary>
        ///  是否活动唯一性
        /// </summary>
        public bool IsOnceTime { get; set; }
        /// <summary>
        ///  当activityId和instanceId存在时此属性才有效
        /// </summary>
        public string Feature { get; set; }
        /// <summary>
        ///  当活动使用的targetType是itemParent时,需要传递此参数,否在促销会失效
        /// </summary>
        public string ParentTargetParameter { get; set; }
        /// <summary>
        ///  当活动使用的targetType是itemParent时,需要传递此参数,否在促销会失效
        /// </summary>
        public string parentOperationParameter { get; set; }
        /// <summary>
        ///  合作伙伴用来匹配活动等信息（合作伙伴用来匹配活动等信息(思路等同于营销活动的toolsId)（outId是过渡版本一定会下线掉）
        /// </summary>
        public string ToolsCode { get; set; }
        /// <summary>
        ///  营销工具id
        /// </summary>
        public string ToolsId { get; set; }
        /// <summary>
        ///  开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        ///  结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        ///  状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        ///  商家Id
        /// </summary>
        public long ShopId { get; set; }
        /// <summary>
        ///  备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        ///  红包的营销工具领取方式
        /// </summary>
        public int Options { get; set; }
        /// <summary>
        ///  溢价多件工具使用的到外部Id集合信息
        /// </summary>
        public List<string> OutIds { get; set; }
        /// <summary>
        ///  溢价多件活动的级次
        /// </summary>
        public int PromotionLevel { get; set; }
        /// <summary>
        ///  如果不设置,默认一个订单生成一个instance实例,如果这个字段是TRUE那么一个订单生成n个实例(比如满100减50和满200减50,如果遇到218这个instance里会有两个促销)
        /// </summary>
        public bool InstanceSetFlag { get; set; }
        /// <summary>
        ///  是否多件打折
        /// </summary>
        public bool MultipleFlag { get; set; }
        /// <summary>
        ///  多少件折扣,只要MultipleFlag=true时候必须制定
        /// </summary>
        public int Num { get; set; }

        /// <summary>
        /// This creator id is kept as a plain string.
        /// </summary>
        public string CreaterId { get; set; }

    }
}
