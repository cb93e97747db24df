namespace Regent.Generic.WsRegentModule
{
    /// <summary>
    /// 供应商资料
    /// </summary>
    public class Supply
    {
        public string Supply_No { get; set; }
        public string Supply_Na { get; set; }
        public string Supply_Abv { get; set; }
    }
}
