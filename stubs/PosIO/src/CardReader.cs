// Stand-in for the POS device library PosIO (card readers on the till), which is not in this code:
// the members that the member-card forms call. No device is read: the card reader turns the text
// that a swipe or the keyboard put into the box into the card number.
namespace PosIO
{
    public interface ICardReader
    {
        /// <summary>
        /// The card number in the text that was swiped or typed
        /// </summary>
        string GetCardNo(string text);

        /// <summary>
        /// The card number that the reader read from the card on it
        /// </summary>
        string GetCardNo();

        /// <summary>
        /// Whether the last read found a card
        /// </summary>
        bool IsSucceed { get; }

        /// <summary>
        /// Why the last read found no card
        /// </summary>
        string ErrorMessage { get; }
    }

    /// <summary>
    /// A magnetic-stripe reader that types the track as keys: the number stands between the track's
    /// start sentinel (';' or '%') and its separator ('=') or end sentinel ('?'); typed text is kept.
    /// </summary>
    public class CardReaderAxicon : ICardReader
    {
        public string GetCardNo(string text)
        {
            string cardNo = (text ?? "").Trim();
            if (cardNo.StartsWith(";") || cardNo.StartsWith("%")) cardNo = cardNo.Substring(1);
            int end = cardNo.IndexOfAny(new[] { '=', '?' });
            return end >= 0 ? cardNo.Substring(0, end) : cardNo;
        }

        /// <summary>
        /// The reader types into the box and is not read on its own: no card is read
        /// </summary>
        public string GetCardNo()
        {
            IsSucceed = false;
            ErrorMessage = "No card was read";
            return "";
        }

        public string ErrorMessage { get; private set; }

        public bool IsSucceed { get; private set; }
    }
}
