using System.Globalization;

namespace PricingApi
{
    /// <summary>
    /// Represents a currency.
    /// </summary>
    public class Currency
    {
        /* Private instance variables */
        private CultureInfo cultureInfo;
        /// <summary>
        /// The amount is stored as given; no rounding happens here.
        /// </summary>
        private decimal amount;

        /* Constructors */

        /// <summary>
        /// Constructor to create a currency object.
        /// </summary>
        /// <param name="cultureInfo">The culture info to use with the currency.</param>
        /// <param name="amount">The amount of currency.</param>
        public Currency(CultureInfo cultureInfo, decimal amount)
        {
            this.cultureInfo = cultureInfo;
            this.amount = amount;
        }

        /// <summary>
        /// Constructor to create a currency object.
        /// </summary>
        /// <param name="amount">The amount of currency.</param>
        public Currency(decimal amount) : this(CultureInfo.CurrentCulture, amount) { }

        /// <summary>
        /// Constructor to create a currency object.
        /// </summary>
        /// <param name="culture">The culture name that represents the culture info.</param>
        /// <param name="amount">The amount of currency.</param>
        public Currency(string culture, decimal amount) : this(new CultureInfo(culture), amount) { }

        /* Public properties */

        /// <summary>
        /// Gets the culture info.
        /// </summary>
        /// <value>The culture info.</value>
        public CultureInfo CultureInfo
        {
            get { return cultureInfo; }
        }

        /// <summary>
        /// Gets the culture name.
        /// </summary>
        /// <value>The culture name as a string.</value>
        public string Culture
        {
            get { return cultureInfo.Name; }
        }

        /// <summary>
        /// Gets the amount of currency.
        /// </summary>
        /// <value>The amount of currency.</value>
        public decimal Amount
        {
            get { return amount; }
        }

        /* Public methods */

        /// <summary>
        /// Gets the amount as a string in a specific format.
        /// </summary>
        /// <param name="format">The format string to use.</param>
        /// <param name="cultureInfo">The culture info to use.</param>
        /// <returns>The amount as a string.</returns>
        public string Format(string format, CultureInfo cultureInfo)
        {
            return amount.ToString(format, cultureInfo);
        }

        /// <summary>
        /// Gets the amount as a string in a specific culture.
        /// </summary>
        /// <param name="culture">The culture to use.</param>
        /// <returns>The amount as a string.</returns>
        public string Format(string culture)
        {
            // "C" formats as currency with the culture's symbol and default decimals.
            return Format(@"C", new CultureInfo(culture));
        }

        /// <summary>
        /// Gets the amount as a string in a specific culture and with the number of decimals specified.
        /// </summary>
        /// <returns>The amount as a string.</returns>
        public string Format(string culture, int decimals)
        {
            // "C2" gives two decimals, for example.
            return Format(@"C" + decimals, new CultureInfo(culture));
        }

        public override string ToString()
        {
            // Uses the stored culture.
            return Format(@"C", cultureInfo);
        }
    }
}
