/*
 * Loads customer and product records into the local SQLite database. Each method turns its list
 * into one parameterised INSERT per record. It hands all of them to
 * SQLiteAdapter.Execute(string[], IList<object[]>), which runs them in a single transaction and
 * rolls back at the first failing statement. A null list returns at once, and an empty list builds
 * nothing and skips the database call. Exceptions are logged here and are not passed on to the
 * caller.
 */
using System;
using System.Collections.Generic;

using taldaLor.Pricing.DataSync.SQLite;

namespace taldaLor.Pricing.DataSync
{
    public class CalcData
    {
        public void AddCustomers(IList<Customer> customers)
        {
            if (null == customers)
                return;

            List<string> sqlList = new List<string>();
            List<object[]> paramList = new List<object[]>();

            try
            {
                foreach (Customer customer in customers)
                {
                    sqlList.Add(@"INSERT INTO Customer(CustomerId,CustomerRef,CustomerDesc,Country,Company,SalesOrg,SalesOffice,SalesGroup,Rep,TradeChannel,SubTradeChannel,KeyAccount) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)");
                    // Values follow the INSERT's column order one for one. A null property is
                    // stored as an empty string, so this path never writes NULL into the table.
                    paramList.Add(new object[]
                    {
                        customer.CustomerId ?? "", customer.CustomerRef ?? "", customer.CustomerDesc ?? "", customer.Country ?? "",
                        customer.Company ?? "", customer.SalesOrg ?? "", customer.SalesOffice ?? "", customer.SalesGroup ?? "",
                        customer.Rep ?? "", customer.TradeChannel ?? "", customer.SubTradeChannel ?? "", customer.KeyAccount ?? ""
                    });
                }

                // sqlList and paramList grow in step, so index i of each belongs to the same
                // record, which is what the batch Execute needs.
                if (sqlList.Count > 0)
                    SQLiteAdapter.Instance.Execute(sqlList.ToArray(), paramList);
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, "N/A");
            }
        }

        public void AddProducts(IList<Product> products)
        {
            if (null == products)
                return;

            List<string> sqlList = new List<string>();
            List<object[]> paramList = new List<object[]>();

            try
            {
                foreach (Product product in products)
                {
                    sqlList.Add(@"INSERT INTO Product(ProductId,ProductRef,ProductDesc,ProductGroup,Category,Type,Brand,Flavour,BaseUom) VALUES (?,?,?,?,?,?,?,?,?)");
                    paramList.Add(new object[]
                    {
                        product.ProductId ?? "", product.ProductRef ?? "", product.ProductDesc ?? "", product.ProductGroup ?? "",
                        product.Category ?? "", product.Type ?? "", product.Brand ?? "", product.Flavour ?? "", product.BaseUom ?? ""
                    });
                }

                // Same pattern as AddCustomers: one statement and one parameter array per product,
                // all run in one transaction.
                if (sqlList.Count > 0)
                    SQLiteAdapter.Instance.Execute(sqlList.ToArray(), paramList);
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, "N/A");
            }
        }
    }
}
