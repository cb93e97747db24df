namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>解密结果: what a decrypt worker hands back to the form (the orders' decrypted rows).</summary>
    public class DecryptResult<T>
    {
        public DecryptResult(T result)
        {
            Result = result;
        }

        public T Result { get; }
    }
}
