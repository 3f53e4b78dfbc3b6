/*
 * Holds one key's values for a key type; its text form is the KeyValues string.
 */
namespace PricingApi
{
    public class KeyValue
    {
        public int KeyId { get; set; }
        public KeyType KeyType { get; set; }
        public string KeyValues { get; set; }


        public override string ToString()
        {
            return KeyValues;
        }
    }
}
