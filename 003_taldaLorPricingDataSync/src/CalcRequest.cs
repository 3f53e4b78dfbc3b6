/*
 * A plain holder for a database path plus one customer identifier and one product identifier, with
 * no behaviour.
 */
namespace taldaLor.Pricing.DataSync
{
    public class CalcRequest
    {
        public string DbPath
        {
            get;
            set;
        }

        public string CustomerId
        {
            get;
            set;
        }

        public string ProductId
        {
            get;
            set;
        }
    }
}
