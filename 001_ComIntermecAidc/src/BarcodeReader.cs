/*
 * Exposes the reader's symbology settings as read-write properties, each forwarding to a matching
 * Get/Set method pair defined in another part of this partial class. No property stores a value of
 * its own: every read calls the getter again, and every assignment calls the setter at once. The
 * properties share no state in this code and impose no order of calls among themselves.
 */
using Java.Interop;

namespace Com.Intermec.Aidc {
	public partial class BarcodeReader {
		/// <summary>
		/// Symbology is the overall setting object, and every property below it follows the same
		/// one-to-one get/set forwarding.
		/// </summary>
		public Symbology Symbology {
				get { return GetSymbology (); }
				set { SetSymbology (value); }
		}

		/// <summary>
		/// The three GS1 DataBar properties are set separately, and assigning one here does not
		/// touch the other two.
		/// </summary>
		public Gs1DataBarExpanded Gs1DataBarExpanded {
				get { return GetGs1DataBarExpanded (); }
				set { SetGs1DataBarExpanded (value); }
		}

		public Gs1DataBarLimited Gs1DataBarLimited {
				get { return GetGs1DataBarLimited (); }
				set { SetGs1DataBarLimited (value); }
		}

		/// <summary>
		/// The property name spells Omnidirectional, the type spells OmniDirectional, and the
		/// accessors use the shorter GetGs1DataBarOmni and SetGs1DataBarOmni names, so search by
		/// the accessor name when tracing this setting.
		/// </summary>
		public Gs1DataBarOmniDirectional Gs1DataBarOmnidirectional {
				get { return GetGs1DataBarOmni (); }
				set { SetGs1DataBarOmni (value); }
		}

		public Code11 Code11 {
				get { return GetCode11 (); }
				set { SetCode11 (value); }
		}
		public Code128 Code128 {
				get { return GetCode128 (); }
				set { SetCode128 (value); }
		}

		public Code39 Code39 {
				get { return GetCode39 (); }
				set { SetCode39 (value); }
		}
		
		public Code93 Code93 {
				get { return GetCode93 (); }
				set { SetCode93 (value); }
		}
		public Codabar Codabar {
				get { return GetCodabar (); }
				set { SetCodabar (value); }
		}
		public CodablockA CodablockA {
				get { return GetCodablockA (); }
				set { SetCodablockA (value); }
		}
		public CodablockF CodablockF {
				get { return GetCodablockF (); }
				set { SetCodablockF (value); }
		}

		/// <summary>
		/// The postal symbology properties, from here through Infomail, keep the same pattern, with
		/// one getter and one setter per property.
		/// </summary>
		public CanadaPost CanadaPost {
				get { return GetCanadaPost (); }
				set { SetCanadaPost (value); }
		}
		public AustralianPost AustralianPost {
				get { return GetAustralianPost (); }
				set { SetAustralianPost (value); }
		}
		public JapanPost JapanPost {
				get { return GetJapanPost (); }
				set { SetJapanPost (value); }
		}
		public IntelligentMail IntelligentMail {
				get { return GetIntelligentMail (); }
				set { SetIntelligentMail (value); }
		}
		public Planet Planet {
				get { return GetPlanet (); }
				set { SetPlanet (value); }
		}
		public Postnet Postnet {
				get { return GetPostnet (); }
				set { SetPostnet (value); }
		}
		public DutchPost DutchPost {
				get { return GetDutchPost (); }
				set { SetDutchPost (value); }
		}
		public Bpo Bpo {
				get { return GetBpo (); }
				set { SetBpo (value); }
		}
		public SwedenPost SwedenPost {
				get { return GetSwedenPost (); }
				set { SetSwedenPost (value); }
		}
		public Infomail Infomail {
				get { return GetInfomail (); }
				set { SetInfomail (value); }
		}
		/// <summary>
		/// The remaining properties continue the pattern, so a new setting needs a property that
		/// pairs a GetX call with a SetX call of the same type.
		/// </summary>
		public Datamatrix Datamatrix {
				get { return GetDatamatrix (); }
				set { SetDatamatrix (value); }
		}
		public EanUpc EanUpc {
				get { return GetEanUpc (); }
				set { SetEanUpc (value); }
		}
		public Gs1Composite Gs1Composite {
				get { return GetGs1Composite (); }
				set { SetGs1Composite (value); }
		}
		public HanXin HanXin {
				get { return GetHanXin (); }
				set { SetHanXin (value); }
		}
		public Interleaved2Of5 Interleaved2Of5 {
				get { return GetInterleaved2Of5 (); }
				set { SetInterleaved2Of5 (value); }
		}
		public Matrix2Of5 Matrix2Of5 {
				get { return GetMatrix2Of5 (); }
				set { SetMatrix2Of5 (value); }
		}
		public Maxicode Maxicode {
				get { return GetMaxicode (); }
				set { SetMaxicode (value); }
		}
		public Msi Msi {
				get { return GetMsi (); }
				set { SetMsi (value); }
		}
		public Standard2Of5 Standard2Of5 {
				get { return GetStandard2Of5 (); }
				set { SetStandard2Of5 (value); }
		}
		public Telepen Telepen {
				get { return GetTelepen (); }
				set { SetTelepen (value); }
		}
		public Plessey Plessey {
				get { return GetPlessey (); }
				set { SetPlessey (value); }
		}
		public Aztec Aztec {
				get { return GetAztec (); }
				set { SetAztec (value); }
		}
		public Pdf417 Pdf417 {
				get { return GetPdf417 (); }
				set { SetPdf417 (value); }
		}
		public MicroPdf417 MicroPdf417 {
				get { return GetMicroPdf417 (); }
				set { SetMicroPdf417 (value); }
		}
		public QrCode QrCode {
				get { return GetQrCode (); }
				set { SetQrCode (value); }
		}
		public Tlc39 Tlc39 {
				get { return GetTlc39 (); }
				set { SetTlc39 (value); }
		}

	}
}
