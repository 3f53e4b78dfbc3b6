/*
 * Tells the Java interop type manager how to turn Java class names from two packages into managed
 * types. RegisterPackages hands over the package prefixes together with one lookup function per
 * package. When the runtime later needs a managed type for a Java class in one of those packages,
 * it calls the matching function. Each function builds its table of javaName:managedName strings
 * on its first call, then passes the table and the class name to the shared Lookup helper, which
 * resolves the managed name to a Type or yields null.
 */
using System;

namespace Java.Interop {

	/// <summary>
	/// All members are static, and the only state is the two lazily built mapping tables.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// The mappings below take effect only once this method has registered the packages with
		/// the type manager.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: index 0 of each belongs to the aidc package
			// and index 1 to the service package, so reordering one array without the other
			// mismatches them.
			TypeManager.RegisterPackages (
					new string[]{
						"com/intermec/aidc",
						"com/intermec/datacollectionservice",
					},
					new Converter<string, Type>[]{
						lookup_com_intermec_aidc_package,
						lookup_com_intermec_datacollectionservice_package,
					});
		}

		/// <summary>
		/// Returns null in two cases: the class name has no entry in the table, or Type.GetType
		/// cannot resolve the mapped managed name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// For example, given com/intermec/aidc/Symbology$Code11$Fid, the matching entry is the
			// one whose managed side is Com.Intermec.Aidc.Symbology/Code11/Code11Fid.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Null until the first aidc lookup fills it, then kept so that the table is built only
		/// once.
		/// </summary>
		static string[] package_com_intermec_aidc_mappings;
		static Type lookup_com_intermec_aidc_package (string klass)
		{
			// Lazy creation keeps these strings out of memory until a class from this package is
			// actually resolved.
			if (package_com_intermec_aidc_mappings == null) {
				// Each entry is the Java class name, a colon, then the managed name with slashes
				// separating nested types. Nested Java classes use $, as in Symbology$Code11$Fid,
				// and the Java names appear in ordinal sorted order.
				package_com_intermec_aidc_mappings = new string[]{
					"com/intermec/aidc/Symbology$AustralianPost$Fid:Com.Intermec.Aidc.Symbology/AustralianPost/AustralianPostFid",
					"com/intermec/aidc/Symbology$Aztec$Fid:Com.Intermec.Aidc.Symbology/Aztec/AztecFid",
					"com/intermec/aidc/Symbology$Bpo$Fid:Com.Intermec.Aidc.Symbology/Bpo/BpoFid",
					"com/intermec/aidc/Symbology$CanadaPost$Fid:Com.Intermec.Aidc.Symbology/CanadaPost/CanadaPostFid",
					"com/intermec/aidc/Symbology$Codabar$Fid:Com.Intermec.Aidc.Symbology/Codabar/CodabarFid",
					"com/intermec/aidc/Symbology$Codabar$LengthMode:Com.Intermec.Aidc.Symbology/Codabar/CodabarLengthMode",
					"com/intermec/aidc/Symbology$Codabar$StartStopTransmit:Com.Intermec.Aidc.Symbology/Codabar/CodabarStartStopTransmit",
					"com/intermec/aidc/Symbology$CodablockA$Fid:Com.Intermec.Aidc.Symbology/CodablockA/CodablockAFid",
					"com/intermec/aidc/Symbology$CodablockF$Fid:Com.Intermec.Aidc.Symbology/CodablockF/CodablockFFid",
					"com/intermec/aidc/Symbology$Code11$Fid:Com.Intermec.Aidc.Symbology/Code11/Code11Fid",
					"com/intermec/aidc/Symbology$Code11$LengthMode:Com.Intermec.Aidc.Symbology/Code11/Code11LengthMode",
					"com/intermec/aidc/Symbology$Code11$VerifyCheckDigit:Com.Intermec.Aidc.Symbology/Code11/Code11VerifyCheckDigit",
					"com/intermec/aidc/Symbology$Code128$Fid:Com.Intermec.Aidc.Symbology/Code128/Code128Fid",
					"com/intermec/aidc/Symbology$Code128$LengthMode:Com.Intermec.Aidc.Symbology/Code128/Code128LengthMode",
					"com/intermec/aidc/Symbology$Code128$ReaderTolerance:Com.Intermec.Aidc.Symbology/Code128/Code128ReaderTolerance",
					"com/intermec/aidc/Symbology$Code128$ReadingRange:Com.Intermec.Aidc.Symbology/Code128/Code128ReadingRange",
					"com/intermec/aidc/Symbology$Code128$VerifyCheckDigit:Com.Intermec.Aidc.Symbology/Code128/Code128VerifyCheckDigit",
					"com/intermec/aidc/Symbology$Code39$Fid:Com.Intermec.Aidc.Symbology/Code39/Code39Fid",
					"com/intermec/aidc/Symbology$Code39$LengthMode:Com.Intermec.Aidc.Symbology/Code39/Code39LengthMode",
					"com/intermec/aidc/Symbology$Code39$ReaderTolerance:Com.Intermec.Aidc.Symbology/Code39/Code39ReaderTolerance",
					"com/intermec/aidc/Symbology$Code39$ReadingRange:Com.Intermec.Aidc.Symbology/Code39/Code39ReadingRange",
					"com/intermec/aidc/Symbology$Code39$VerifyCheckDigit:Com.Intermec.Aidc.Symbology/Code39/Code39VerifyCheckDigit",
					"com/intermec/aidc/Symbology$Code93$Fid:Com.Intermec.Aidc.Symbology/Code93/Code93Fid",
					"com/intermec/aidc/Symbology$Code93$LengthMode:Com.Intermec.Aidc.Symbology/Code93/Code93LengthMode",
					"com/intermec/aidc/Symbology$Datamatrix$Fid:Com.Intermec.Aidc.Symbology/Datamatrix/DatamatrixFid",
					"com/intermec/aidc/Symbology$DutchPost$Fid:Com.Intermec.Aidc.Symbology/DutchPost/DutchPostFid",
					"com/intermec/aidc/Symbology$EanUpc$Fid:Com.Intermec.Aidc.Symbology/EanUpc/EanUpcFid",
					"com/intermec/aidc/Symbology$Gs1Composite$Fid:Com.Intermec.Aidc.Symbology/Gs1Composite/Gs1CompositeFid",
					"com/intermec/aidc/Symbology$Gs1DataBarExpanded$Fid:Com.Intermec.Aidc.Symbology/Gs1DataBarExpanded/Gs1DataBarExpandedFid",
					"com/intermec/aidc/Symbology$Gs1DataBarLimited$Fid:Com.Intermec.Aidc.Symbology/Gs1DataBarLimited/Gs1DataBarLimitedFid",
					"com/intermec/aidc/Symbology$Gs1DataBarOmniDirectional$Fid:Com.Intermec.Aidc.Symbology/Gs1DataBarOmniDirectional/Gs1DataBarOmniDirectionalFid",
					"com/intermec/aidc/Symbology$HanXin$Fid:Com.Intermec.Aidc.Symbology/HanXin/HanXinFFid",
					"com/intermec/aidc/Symbology$Infomail$Fid:Com.Intermec.Aidc.Symbology/Infomail/InfomailFid",
					"com/intermec/aidc/Symbology$IntelligentMail$Fid:Com.Intermec.Aidc.Symbology/IntelligentMail/IntelligentMailFid",
					"com/intermec/aidc/Symbology$Interleaved2Of5$Fid:Com.Intermec.Aidc.Symbology/Interleaved2Of5/Interleaved2Of5Fid",
					"com/intermec/aidc/Symbology$Interleaved2Of5$LengthMode:Com.Intermec.Aidc.Symbology/Interleaved2Of5/Interleaved2Of5LengthMode",
					"com/intermec/aidc/Symbology$Interleaved2Of5$ReadingRange:Com.Intermec.Aidc.Symbology/Interleaved2Of5/Interleaved2Of5ReadingRange",
					"com/intermec/aidc/Symbology$Interleaved2Of5$VerifyCheckDigit:Com.Intermec.Aidc.Symbology/Interleaved2Of5/Interleaved2Of5VerifyCheckDigit",
					"com/intermec/aidc/Symbology$JapanPost$Fid:Com.Intermec.Aidc.Symbology/JapanPost/JapanPostFid",
					"com/intermec/aidc/Symbology$Matrix2Of5$Fid:Com.Intermec.Aidc.Symbology/Matrix2Of5/Matrix2Of5Fid",
					"com/intermec/aidc/Symbology$Matrix2Of5$LengthMode:Com.Intermec.Aidc.Symbology/Matrix2Of5/Matrix2Of5LengthMode",
					"com/intermec/aidc/Symbology$Matrix2Of5$StartStopTransmit:Com.Intermec.Aidc.Symbology/Matrix2Of5/Matrix2Of5StartStopTransmit",
					"com/intermec/aidc/Symbology$Maxicode$Fid:Com.Intermec.Aidc.Symbology/Maxicode/MaxicodeFid",
					"com/intermec/aidc/Symbology$MicroPdf417$Fid:Com.Intermec.Aidc.Symbology/MicroPdf417/MicroPdf417Fid",
					"com/intermec/aidc/Symbology$Msi$Fid:Com.Intermec.Aidc.Symbology/Msi/MsiFid",
					"com/intermec/aidc/Symbology$Msi$LengthMode:Com.Intermec.Aidc.Symbology/Msi/MsiLengthMode",
					"com/intermec/aidc/Symbology$Msi$VerifyCheckDigit:Com.Intermec.Aidc.Symbology/Msi/MsiVerifyCheckDigit",
					"com/intermec/aidc/Symbology$Pdf417$Fid:Com.Intermec.Aidc.Symbology/Pdf417/Pdf417Fid",
					"com/intermec/aidc/Symbology$Planet$Fid:Com.Intermec.Aidc.Symbology/Planet/PlanetFid",
					"com/intermec/aidc/Symbology$Plessey$Fid:Com.Intermec.Aidc.Symbology/Plessey/PlesseyFid",
					"com/intermec/aidc/Symbology$Plessey$LengthMode:Com.Intermec.Aidc.Symbology/Plessey/PlesseyLengthMode",
					"com/intermec/aidc/Symbology$Postnet$Fid:Com.Intermec.Aidc.Symbology/Postnet/PostnetFid",
					"com/intermec/aidc/Symbology$QrCode$Fid:Com.Intermec.Aidc.Symbology/QrCode/QrCodeFid",
					"com/intermec/aidc/Symbology$Standard2Of5$Fid:Com.Intermec.Aidc.Symbology/Standard2Of5/Standard2Of5Fid",
					"com/intermec/aidc/Symbology$Standard2Of5$Format:Com.Intermec.Aidc.Symbology/Standard2Of5/Standard2Of5Format",
					"com/intermec/aidc/Symbology$Standard2Of5$LengthMode:Com.Intermec.Aidc.Symbology/Standard2Of5/Standard2Of5LengthMode",
					"com/intermec/aidc/Symbology$Standard2Of5$VerifyCheckDigit:Com.Intermec.Aidc.Symbology/Standard2Of5/Standard2Of5VerifyCheckDigit",
					"com/intermec/aidc/Symbology$SwedenPost$Fid:Com.Intermec.Aidc.Symbology/SwedenPost/SwedenPostFid",
					"com/intermec/aidc/Symbology$Telepen$Fid:Com.Intermec.Aidc.Symbology/Telepen/TelepenFid",
					"com/intermec/aidc/Symbology$Telepen$Format:Com.Intermec.Aidc.Symbology/Telepen/TelepenFormat",
					"com/intermec/aidc/Symbology$Telepen$LengthMode:Com.Intermec.Aidc.Symbology/Telepen/TelepenLengthMode",
					"com/intermec/aidc/Symbology$Tlc39$Fid:Com.Intermec.Aidc.Symbology/Tlc39/Tlc39Fid",
				};
			}
			// Any class in this package that has no entry here, such as one not listed, yields
			// null.
			return Lookup (package_com_intermec_aidc_mappings, klass);
		}

		/// <summary>
		/// Uses the same lazy table scheme for the data collection service package.
		/// </summary>
		static string[] package_com_intermec_datacollectionservice_mappings;
		static Type lookup_com_intermec_datacollectionservice_package (string klass)
		{
			if (package_com_intermec_datacollectionservice_mappings == null) {
				// Maps the Java Stub classes and their nested Proxy classes, so Stub$Proxy becomes
				// the Proxy type nested inside the managed stub class.
				package_com_intermec_datacollectionservice_mappings = new string[]{
					"com/intermec/datacollectionservice/IDataCollectionListener$Stub:Com.Intermec.Datacollectionservice.DataCollectionListenerStub",
					"com/intermec/datacollectionservice/IDataCollectionListener$Stub$Proxy:Com.Intermec.Datacollectionservice.DataCollectionListenerStub/Proxy",
					"com/intermec/datacollectionservice/IDataCollectionService$Stub:Com.Intermec.Datacollectionservice.DataCollectionServiceStub",
					"com/intermec/datacollectionservice/IDataCollectionService$Stub$Proxy:Com.Intermec.Datacollectionservice.DataCollectionServiceStub/Proxy",
				};
			}
			// Returns null for classes outside the four listed, including the two interfaces
			// themselves, which carry their own Register attributes.
			return Lookup (package_com_intermec_datacollectionservice_mappings, klass);
		}
	}
}
