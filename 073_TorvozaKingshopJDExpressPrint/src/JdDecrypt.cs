namespace Torvoza.Kingshop.JDExpressPrint
{
    /// <summary>
    /// 京东解密结果: the decryption worker's result; the completed handler reads dtResult by name.
    /// </summary>
    public class JdDecrypt<T>
    {
        public JdDecrypt(T result) { dtResult = result; }

        public T dtResult { get; private set; }
    }
}
