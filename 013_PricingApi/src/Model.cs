/*
 * Holds a configuration and a cache of CustomerCache objects keyed by integer.
 */
using System.Collections.Generic;

namespace PricingApi
{
    public class Model
    {
        public Configuration Configuration { get; set; }

        public Dictionary<int, CustomerCache> CustomerCache = new Dictionary<int, CustomerCache>();

    }
}
