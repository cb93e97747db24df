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

    /// <summary>
    /// 是否条件（如回访状态）
    /// </summary>
    public enum BoolState
    {
        All = 0,
        Trun_True = 1,
        Trun_False = 2
    }
}
