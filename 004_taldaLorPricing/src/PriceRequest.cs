/*
 * Holds the inputs for a price calculation (key fields and values, customer reference, products
 * and calculation date), and renders the customer and product lines as brace-delimited text for
 * display.
 */
using System.Collections.Generic;
using taldaLor.Pricing.DataSync;
namespace taldaLor.Pricing
{
	using System;



	public class PriceRequest : CalcRequest
	{
		public string KeyFields 
		{
			get;
			set;
		}
		public string KeyValues {
			get;
			set;
		}
		public string CustomerRef {
			get;
			set;
		}
		public bool PrepareCustomer
		{
			get;
			set;
		}
		public IList<Product> Products
		{
			get;
			set;
		}
		public DateTime CalcDate
		{
			get;
			set;
		}
		public string toString () {
			string curr = "Products:[{0}]";
			string inner = "";
			foreach (Product product in Products) {
                
                // The first product is written without a leading comma, so items are
                // comma-separated; an empty list yields "Products:[]".
                if (inner == string.Empty)
                {
                    inner = "{productId:" + product.ProductId + ",qty:" + product.Quantity + ",Uom:" + product.Uom + "}";
				}
				else
				{
                    inner = inner + ",{productId:" + product.ProductId + ",qty:" + product.Quantity + ",Uom:" + product.Uom + "}";
				}
			}
			// The product text goes in as a format argument, so its braces are not parsed as
			// placeholders.
			curr = string.Format(curr, inner);
            return "{CustomerRef:" + CustomerRef + "," + curr + "}";
		}

	}
	public class Product {
		public string ProductId {
			get;
			set;
		}
		public string Uom {
			get;
			set;
		}
		public decimal Quantity {
			get;
			set;
		}
	}
}
