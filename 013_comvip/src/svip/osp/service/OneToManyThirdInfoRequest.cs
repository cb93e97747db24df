using System;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///会员报名请求
    ///</summary>
	public class OneToManyThirdInfoRequest
	{
        
        
        /// <summary>
        /// Nothing in this request is required. The helper writes each field only when it is
        /// non-null, and its Validate checks nothing, so an empty request serializes to the struct
        /// markers alone.
        /// </summary>
        private string actCode_;
		
		/// <summary>
        ///unionId,唯一标识指定会员或会员用户（粉丝）的值
        ///</summary>
		public string GetActCode(){
			return this.actCode_;
		}

        /// <summary>
        ///unionId,唯一标识指定会员或会员用户（粉丝）的值
        ///</summary>		
		public void SetActCode(string value){
			this.actCode_ = value;
		}
        
        private string thirdCode_;
		
		/// <summary>
        ///第三方自定义参数，微信系统为会员分配的用以唯一标示会员作用的字段；如果第三方为公众号，那么，取值于OPENID字段；如果第三方为小程序，那么取值于openid
        ///</summary>
		public string GetThirdCode(){
			return this.thirdCode_;
		}

        /// <summary>
        ///第三方自定义参数，微信系统为会员分配的用以唯一标示会员作用的字段；如果第三方为公众号，那么，取值于OPENID字段；如果第三方为小程序，那么取值于openid
        ///</summary>		
		public void SetThirdCode(string value){
			this.thirdCode_ = value;
		}
        
        private string client_;
		
		/// <summary>
        ///数据来源,M站、WAP、PC
        ///</summary>
		public string GetClient(){
			return this.client_;
		}

        /// <summary>
        ///数据来源,M站、WAP、PC
        ///</summary>		
		public void SetClient(string value){
			this.client_ = value;
		}
        
        /// <summary>
        /// The wire key is also spelled "extentsion". The reader matches keys by exact trimmed name
        /// and skips any other, so changing the spelling on one side silently drops the value.
        /// </summary>
        private string extentsion_;
		
		/// <summary>
        ///扩展参数
        ///</summary>
		public string GetExtentsion(){
			return this.extentsion_;
		}

        /// <summary>
        ///扩展参数
        ///</summary>		
		public void SetExtentsion(string value){
			this.extentsion_ = value;
		}
        
        private string orderNo_;
		
		/// <summary>
        ///downkey
        ///</summary>
		public string GetOrderNo(){
			return this.orderNo_;
		}

        /// <summary>
        ///downkey
        ///</summary>		
		public void SetOrderNo(string value){
			this.orderNo_ = value;
		}
        
        private string captchaId_;
		
		/// <summary>
        ///验证码流水 后端生成（可空，若空则登记任务成功后需要用户主动发起认证请求）
        ///</summary>
		public string GetCaptchaId(){
			return this.captchaId_;
		}

        /// <summary>
        ///验证码流水 后端生成（可空，若空则登记任务成功后需要用户主动发起认证请求）
        ///</summary>		
		public void SetCaptchaId(string value){
			this.captchaId_ = value;
		}
        
        private string ticket_;
		
		/// <summary>
        ///前置认证查询 ticket
        ///</summary>
		public string GetTicket(){
			return this.ticket_;
		}

        /// <summary>
        ///前置认证查询 ticket
        ///</summary>		
		public void SetTicket(string value){
			this.ticket_ = value;
		}
        
        private string data_;
		
		/// <summary>
        ///前端请求参数，也就是收货人收货地址等活动参数
        ///</summary>
		public string GetData(){
			return this.data_;
		}

        /// <summary>
        ///前端请求参数，也就是收货人收货地址等活动参数
        ///</summary>		
		public void SetData(string value){
			this.data_ = value;
		}
        
        private string phone_;
		
		/// <summary>
        ///手机号码
        ///</summary>
		public string GetPhone(){
			return this.phone_;
		}

        /// <summary>
        ///手机号码
        ///</summary>		
		public void SetPhone(string value){
			this.phone_ = value;
		}
        
        private string mid_;
		
		/// <summary>
        ///claims用户ID
        ///</summary>
		public string GetMid(){
			return this.mid_;
		}

        /// <summary>
        ///claims用户ID
        ///</summary>		
		public void SetMid(string value){
			this.mid_ = value;
		}
        
        private string midType_;
		
		/// <summary>
        ///claims用户类型
        ///</summary>
		public string GetMidType(){
			return this.midType_;
		}

        /// <summary>
        ///claims用户类型
        ///</summary>		
		public void SetMidType(string value){
			this.midType_ = value;
		}
        
        /// <summary>
        /// Omitted from the wire when null. A reader that gets no styleType leaves it null rather
        /// than zero.
        /// </summary>
        private System.Nullable<int> styleType_;
		
		/// <summary>
        ///1小程序2WAP3PC
        ///</summary>
		public System.Nullable<int> GetStyleType(){
			return this.styleType_;
		}

        /// <summary>
        ///1小程序2WAP3PC
        ///</summary>		
		public void SetStyleType(System.Nullable<int> value){
			this.styleType_ = value;
		}
        
        /// <summary>
        /// Same null rule as styleType. The setter does not tie this code to the content of
        /// certificate, so callers must keep the two consistent.
        /// </summary>
        private System.Nullable<int> certificateType_;
		
		/// <summary>
        ///1微信OPENID,2微信unionID
        ///</summary>
		public System.Nullable<int> GetCertificateType(){
			return this.certificateType_;
		}

        /// <summary>
        ///1微信OPENID,2微信unionID
        ///</summary>		
		public void SetCertificateType(System.Nullable<int> value){
			this.certificateType_ = value;
		}
        
        private string certificate_;
		
		/// <summary>
        ///微信用户code:1表示openid;2表示unionid
        ///</summary>
		public string GetCertificate(){
			return this.certificate_;
		}

        /// <summary>
        ///微信用户code:1表示openid;2表示unionid
        ///</summary>		
		public void SetCertificate(string value){
			this.certificate_ = value;
		}
        
        private string appid_;
		
		/// <summary>
        ///通过data的unionId查询粉丝获取appid
        ///</summary>
		public string GetAppid(){
			return this.appid_;
		}

        /// <summary>
        ///通过data的unionId查询粉丝获取appid
        ///</summary>		
		public void SetAppid(string value){
			this.appid_ = value;
		}
        
        private string accessToken_;
		
		/// <summary>
        ///通过data的unionId查询粉丝获取accessToken
        ///</summary>
		public string GetAccessToken(){
			return this.accessToken_;
		}

        /// <summary>
        ///通过data的unionId查询粉丝获取accessToken
        ///</summary>		
		public void SetAccessToken(string value){
			this.accessToken_ = value;
		}
        
        /// <summary>
        /// Written as-is through WriteString. Neither this class nor its helper escapes or trims
        /// it, so special characters reach the wire unchanged; the same holds for pic.
        /// </summary>
        private string nick_;
		
		/// <summary>
        ///昵称（包含特殊字符)
        ///</summary>
		public string GetNick(){
			return this.nick_;
		}

        /// <summary>
        ///昵称（包含特殊字符)
        ///</summary>		
		public void SetNick(string value){
			this.nick_ = value;
		}
        
        private string pic_;
		
		/// <summary>
        ///头像链接（包含特殊字符
        ///</summary>
		public string GetPic(){
			return this.pic_;
		}

        /// <summary>
        ///头像链接（包含特殊字符
        ///</summary>		
		public void SetPic(string value){
			this.pic_ = value;
		}
        
        /// <summary>
        /// Passed through as an opaque string. Neither this class nor its helper computes or checks
        /// it.
        /// </summary>
        private string dataSign_;
		
		/// <summary>
        ///服务端访问校验60515参数  需求版本V19.09   SVIP-5825：运营平台用户中心权益活动创建&营销平台1对n用户发放活动权益(服务端vipapi)
        ///</summary>
		public string GetDataSign(){
			return this.dataSign_;
		}

        /// <summary>
        ///服务端访问校验60515参数  需求版本V19.09   SVIP-5825：运营平台用户中心权益活动创建&营销平台1对n用户发放活动权益(服务端vipapi)
        ///</summary>		
		public void SetDataSign(string value){
			this.dataSign_ = value;
		}
	}
}
