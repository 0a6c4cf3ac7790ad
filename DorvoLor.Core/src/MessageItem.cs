/*
 * Holds one message entry: a type code, key, update-action code, text, price and a volume set
 * after construction.
 */
namespace DorvoLor.Core
{
    public class MessageItem
    {

        /// <summary>
        /// Entry type, key and price are fixed at construction; Message and UpdateAction can change
        /// later.
        /// </summary>
        public readonly char EntryType;
        public readonly string MessageKey;
        public readonly double Price;
        public string Message;
        public char UpdateAction;

        public MessageItem(char entryType, string messageKey, char updateAction, string message, double price)
        {
            EntryType = entryType;
            MessageKey = messageKey;
            UpdateAction = updateAction;
            Message = message;
            Price = price;
        }

        /// <summary>
        /// Not set by the constructor, so it stays 0 until assigned.
        /// </summary>
        public double Volume { get; set; }
    }
}
