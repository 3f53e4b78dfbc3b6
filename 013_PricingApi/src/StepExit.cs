/*
 * Reads an extra field by name, giving an empty string instead of null when the field is absent.
 */
using System.Collections.Generic;

namespace PricingApi
{
    public class StepExit
    {
        public string GetExtraFieldValue(Dictionary<string, string> extraFields, string fieldName)
        {
            string value;

            if (!extraFields.TryGetValue(fieldName, out value))
                value = string.Empty;

            return value;
        }
    }
}
