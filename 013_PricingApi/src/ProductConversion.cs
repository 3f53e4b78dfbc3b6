/*
 * Converts a quantity of one product between two units using that product's conversion entries.
 * The static Convert finds the entry for the exact source-to-target pair with
 * GetProductConversion, then applies that entry's instance Convert. A missing pair, or an entry
 * whose factors are both zero, ends in a thrown Exception. The exception helpers only build
 * exceptions, and their callers throw them.
 */
using System;

namespace PricingApi
{
    public class ProductConversion
    {
        public Product Product { get; set; }
        public UnitOfMeasure SourceUom { get; set; }
        public UnitOfMeasure TargetUom { get; set; }
        public Decimal Multiply { get; set; }
        public Decimal Divide { get; set; }

        /// <summary>
        /// Multiply wins whenever it is non-zero, so Divide is read only when Multiply is 0. With
        /// Multiply 12, a source of 5 gives 60; with Multiply 0 and Divide 4, a source of 10 gives
        /// 2.5.
        /// </summary>
        public Decimal Convert(Decimal sourceQuantity) {
            Decimal quantity = 0;
            if (Multiply != 0) {
                quantity = sourceQuantity * Multiply;
            }
            else if (Divide != 0) {
                quantity = sourceQuantity / Divide;
            }
            else {
                throw MultipleAndDivideBothZeroException();
            }
            return quantity;
        }

        public static ProductConversion GetProductConversion(Product product, UnitOfMeasure sourceUnitOfMeasure, UnitOfMeasure targetUnitOfMeasure) {
            // Linear search that returns the first entry whose source and target Uom codes equal
            // the requested ones, compared as case-sensitive strings. A pair is found only in its
            // stored direction, never reversed.
            foreach (ProductConversion productConversion in product.ConversionList) {
                if (productConversion.SourceUom.Uom.Equals(sourceUnitOfMeasure.Uom) && productConversion.TargetUom.Uom.Equals(targetUnitOfMeasure.Uom)) {
                    return productConversion;
                }
            }
            return null;
        }

        public static Decimal Convert(Product product, UnitOfMeasure sourceUnitOfMeasure, Decimal sourceQuantity, UnitOfMeasure targetUnitOfMeasure) {
            ProductConversion productConversion = GetProductConversion(product, sourceUnitOfMeasure, targetUnitOfMeasure);
            if (productConversion != null) {
                return productConversion.Convert(sourceQuantity);
            }
            else {
                throw MissingConversionException(sourceUnitOfMeasure, targetUnitOfMeasure);
            }
        }

        public Exception MultipleAndDivideBothZeroException() {
            return new Exception("Multiply and Divide both Zero");
        }

        /// <summary>
        /// All three overloads funnel into the string version, so the message reads "Could not find
        /// conversion from" followed by the two codes.
        /// </summary>
        public static Exception MissingConversionException(ProductConversion productConversion) {
            return MissingConversionException(productConversion.SourceUom, productConversion.TargetUom);
        }

        public static Exception MissingConversionException(UnitOfMeasure sourceUnitOfMeasure, UnitOfMeasure targetUnitOfMeasure) {
            return MissingConversionException(sourceUnitOfMeasure.Uom, targetUnitOfMeasure.Uom);
        }

        public static Exception MissingConversionException(String sourceUom, String targetUom) {
            return new Exception("Could not find conversion from " + sourceUom + " to " + targetUom);
        }

    }
}
