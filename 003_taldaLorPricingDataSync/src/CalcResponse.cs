/*
 * Defines plain data holders with no behaviour: a string result, and the customer and product
 * records that CalcData writes into the Customer and Product tables.
 */
using System;

namespace taldaLor.Pricing.DataSync
{
    public class CalcResponse
    {
        public string Result
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Twelve string properties, each written to the same-named column of the Customer table by
    /// CalcData.AddCustomers, where a null property is stored as an empty string. Because the names
    /// match the columns, SQLiteAdapter.Query&lt;Customer&gt; can map rows back by name.
    /// </summary>
    public class Customer
    {
        public string CustomerId
        {
            get;
            set;
        }

        public string CustomerRef
        {
            get;
            set;
        }

        public string CustomerDesc
        {
            get;
            set;
        }

        public string Country
        {
            get;
            set;
        }

        public string Company
        {
            get;
            set;
        }

        public string SalesOrg
        {
            get;
            set;
        }

        public string SalesOffice
        {
            get;
            set;
        }

        public string SalesGroup
        {
            get;
            set;
        }

        public string Rep
        {
            get;
            set;
        }

        public string TradeChannel
        {
            get;
            set;
        }

        public string SubTradeChannel
        {
            get;
            set;
        }

        public string KeyAccount
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Nine string properties, mapped in the same way to the Product table by CalcData.AddProducts,
    /// with null stored as an empty string.
    /// </summary>
    public class Product
    {
        public string ProductId
        {
            get;
            set;
        }

        public string ProductRef
        {
            get;
            set;
        }

        public string ProductDesc
        {
            get;
            set;
        }

        public string ProductGroup
        {
            get;
            set;
        }

        public string Category
        {
            get;
            set;
        }

        public string Type
        {
            get;
            set;
        }

        public string Brand
        {
            get;
            set;
        }

        public string Flavour
        {
            get;
            set;
        }

        public string BaseUom
        {
            get;
            set;
        }
    }
}
