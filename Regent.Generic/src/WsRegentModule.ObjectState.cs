namespace Regent.Generic.WsRegentModule
{
    /// <summary>
    /// 单据对象的编辑状态
    /// </summary>
    public enum ObjectState
    {
        Idle,
        New,
        Modify
    }
}
