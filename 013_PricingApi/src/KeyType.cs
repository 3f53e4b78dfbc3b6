/*
 * Describes a kind of key by id, fields and description; its text form is the KeyFields string.
 */
namespace PricingApi
{
    public class KeyType
    {
        public int TypeId { get; set; }
        public string KeyFields { get; set; }
        public string TypeDesc { get; set; }
        public bool AutoCreateFlag { get; set; }

        public override string ToString()
        {
            return KeyFields;
        }
    }
}
