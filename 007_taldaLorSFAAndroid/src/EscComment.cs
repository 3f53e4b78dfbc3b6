using System;
using Java.Lang;
using Java.IO;

namespace taldaLor.SFA.Android
{
	/// <summary>
	/// Accumulates printer command bytes into a fixed-size buffer. index is always the next free
	/// slot, and nothing grows the buffer, so a caller must size it for the whole job. Writing past
	/// the end throws IndexOutOfRangeException, and the bytes written before that stay in buf.
	/// </summary>
	public class EscComment
	{
		#region Bar code parameter
		public const int CodeUPC_A = 0x41;
		public const int CodeUPC_E = 0x42;

		public const int CodeEAN8 = 0x43;
		public const int CodeEAN13 = 0x44;
		public const int Code39 = 0x45;
		public const int CodeITF25 = 0x46;
		public const int CodeBar = 0x47;
		public const int Code93 = 0x48;

		/// <summary>
		/// These four values are only keys for AddCodePrint. They are never sent to the printer,
		/// which receives 0x49 for every Code 128 variant.
		/// </summary>
		public const int Code128_A = 731;
		public const int Code128_B = 732;
		public const int Code128_C = 733;
		public const int Code128_C_EAN = 734;

		#endregion
		/// <summary>
		/// Holds the raw output. Only bytes 0 to index-1 are meaningful.
		/// </summary>
		public byte[] buf;
		public int index;

		public EscComment(int length)
		{
			buf = new byte[length];
			index = 0;
		}

		public void UTF8ToGBK(Java.Lang.String Data)
		{
			try
			{
				// If the GBK encoding is unavailable, the exception is caught and nothing is
				// appended, so the command around this call is left without its text.
				byte[] bytes = Data.GetBytes("GBK");
				int n = bytes.Length;
				for (int i = 0; i < n; i++)
				{
					buf[index++] = bytes[i];
				}
			}
			catch (UnsupportedEncodingException e)
			{
				e.PrintStackTrace();
			}
		}

		private void AddWriteByte(byte data)
		{
			buf[index++] = data;
		}

		/// <summary>
		/// Enter.
		/// </summary>
		public void Enter()
		{
			buf[index++] = 0x0D;
			buf[index++] = 0x0A;
		}

		/// <summary>
		/// Initial Printer.
		/// </summary>
		public void AddInit()
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x40;
		}

		/// <summary>
		/// Print and return to standard mode(in page mode).
		/// </summary>
		public void AddMainMark()
		{
			buf[index++] = 0x0C;
		}

		/// <summary>
		/// Print one line and return left side in character print mode.
		/// </summary>
		public void AddSecondaryMark()
		{
			buf[index++] = 0x0E;
		}

		/// <summary>
		/// New Line.
		/// </summary>
		public void AddNewLine()
		{
			buf[index++] = 0x0A;
		}

		/// <summary>
		/// Print and feed paper one line.
		/// </summary>
		public void AddEnterPrint()
		{
			buf[index++] = 0x0A;
		}

		/// <summary>
		/// Print and feed paper n dots.
		/// </summary>
		/// <param name="n">dots （0--255)</param>
		public void AddFeedDots(int n)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x4A;
			buf[index++] = (byte)n;
		}

		/// <summary>
		/// Print and feed paper n line.
		/// </summary>
		/// <param name="n">line(0--255)</param>
		public void AddFeedLines(int n)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x64;
			buf[index++] = (byte)n;
		}

		/// <summary>
		///Set horizontal tab positions.
		/// </summary>
		public void AddNextTab()
		{
			buf[index++] = 0x09;
		}

		/// <summary>
		/// Conversion and print Unicode data.
		/// </summary>
		/// <param name="data">Unicode data.</param>
		public void AddUnicodeData(Java.Lang.String data)
		{
			try
			{
				int lengthLow;
				int lengthHigh;
				// The text is encoded as big-endian UTF-16 with no byte-order mark, so the
				// payload is 2 * length bytes and the count sent below is the character count.
				byte[] bytes = data.GetBytes("UTF-16BE");
				int n = bytes.Length;
				int paramLength = data.Length();

				// The character count goes out as two bytes, low byte first. For example, 300
				// chars gives 0x2C 0x01.
				lengthLow = (byte)paramLength;
				lengthHigh = (byte)(paramLength >> 8);

				buf[index++] = 0x1C;
				buf[index++] = 0x55;
				buf[index++] = (byte)lengthLow;
				buf[index++] = (byte)lengthHigh;
				for (int i = 0; i < n; i++)
				{
				    buf[index++] = bytes[i];
				}
			}
			catch (UnsupportedEncodingException e)
			{
				e.PrintStackTrace();
			}
		}

		/// <summary>
		/// Character print mode setting: (set character pitch,font,bold,double font)
		/// Default: Ribbon print mode :11 Model number=12/ print mode=1[00001011b]
		///          Ink print mode:8 Model number=12/ print mode=0[00001000b]
		/// </summary>
		/// <param name="mode">
		/// Bitmap print method： 
		///    MSB-bit: 0--character print pitch=（9+2)*25.4/160 （mm） 
		///             1--character print pitch=12*25.4/160 （mm）
		///    bit6:   Reserved 
		///    bit5:   0--Close BitMap print  
		///            1--Open BitMap print 
		///    bit4:   0--Close double font  
		///            1--Open double font
		///    bit3:   0--Close bold font 
		///            1--Open bold print  
		///    bit2:   0--font A 
		///            1--font B   
		///    bit1:   Reserved   
		///    LSB-bit:0--Close under-line  
		///            1--Open under-line
		/// </param>
		public void AddPrintMode(byte mode)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x21;
			buf[index++] = mode;
		}

		/// <summary>
		/// Zoom.  
		/// </summary>
		/// <param name="param">Horizontal zoom param[0000DcbaH](default: 00H)</param>
		public void AddZoom(byte param)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x21;
			buf[index++] = param;
		}

		/// <summary>
		/// Select  character font（font A or font B） 
		/// </summary>
		/// <param name="param">param=0: Select font A; param=1: Select fond B</param>
		public void AddCharacterFont(byte param)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x4D;
			buf[index++] = param;
		}

		/// <summary>
		/// Under-line
		/// </summary>
		/// <param name="param">
		/// 0x00——close Under-line 
		/// 0x01—-Open Under-line(only 1 dot) 
		/// 0x02—-Open Under-line(only 2 dot)
		/// </param>
		public void AddUnderline(byte param)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x2D;
			buf[index++] = param;
		}

		/// <summary>
		/// Bold Mode 
		/// </summary>
		/// <param name="param">
		/// 0x00--close Bold Mode 
		/// 0x01--Open Bold Mode
		/// </param>
		public void AddBold(byte param)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x45;
			buf[index++] = param;
		}

		/// <summary>
		/// Overlap print mode 
		/// </summary>
		/// <param name="param">0x00---close Overlap print ； 0x01---Open overlap print 
		///// </param>
		public void AddOverlap(byte param)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x47;
			buf[index++] = param;
		}

		/// <summary>
		/// Inverse print.
		/// </summary>
		/// <param name="param">
		/// 0x00----close Inverse print 
		/// 0x01----Open Inverse print
		/// </param>
		public void AddInverse(byte param)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x42;
			buf[index++] = param;
		}

		/// <summary>
		/// Character rotate 90 degree mode setting.
		/// </summary>
		/// <param name="param">
		/// 0x00----not rotate
		/// 0x01----rotate</param>
		public void AddRotate(byte param)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x56;
			buf[index++] = param;
		}

		/// <summary>
		/// Set absolute print position.
		/// </summary>
		/// <param name="param">[Formula]EscComment index= param  * (1/60)* 25.4 * (mm)</param>
		public void AddAbsolutePosition(int param)
		{
			// The position is a 16-bit value sent low byte first. For example, 300 gives nL=0x2C
			// and nH=0x01.
			byte nL = (byte)(param);
			byte nH = (byte)(param >> 8);
			buf[index++] = 0x1B;
			buf[index++] = 0x24;
			buf[index++] = nL;
			buf[index++] = nH;
		}

		/// <summary>
		/// Bluetooth no this feature(English character default value is 9 dots；Chinese character default valus is 18 dots) 
		/// </summary>
		/// <param name="table">Setting values from 1 to 255 (after 32 characters EscComment table data is invalid)  </param>
		public void AddSetTab(byte[] table)
		{
			int length = table.Length;
			buf[index++] = 0x1B;
			buf[index++] = 0x44;
			// The tab list is sent as given and ends with 0x00, so a 0 inside the table also ends
			// the list.
			for (int n = 0; n < length; n++)
			{
				buf[index++] = table[n];
			}
			buf[index++] = 0x00;
		}

		/// <summary>
		///Default line space setting Default line space = 3.75mm （30/203英寸）  
		/// (the default value of Bluetooth version is 0x5A) 
		/// </summary>
		public void AddDefaultLineSpace()
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x32;
		}

		/// <summary>
		///Line space setting
		/// </summary>
		/// <param name="param">
		/// Line space=(n / 203)英寸（ repeat 0x1B 0x33 n to ）
		/// Line space=0 or 1 （the minimum size of the space of the dot when print） 
		/// Line space=255 (the print height of line = 1.26inch) 
		/// (REMARK: When Bluetooth printer setting the line space parameter exceeds 96 
		///  (92byte + 4byte instruction for printing)
		///  the buffer needs to be given a delay time) 
		/// 
		/// </param>
		public void AddSetLineSpace(byte param)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x33;
			buf[index++] = param;
		}

		/// <summary>
		/// Character spacing setting
		/// </summary>
		/// <param name="param">[format]EscComment index= param * (1/160)*25.4 * (mm) </param>
		public void AddCharacterSpace(byte param)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x20;
			buf[index++] = param;
		}

		/// <summary>
		/// Character alignment mode setting 
		/// </summary>
		/// <param name="param">
		/// 0x00----left align 
		/// 0x01----mid align
		/// 0x02----right align
		/// </param>
		public void AddAlignMode(byte param)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x61;
			buf[index++] = param;
		}

		/// <summary>
		/// Set left margin.
		///  </summary>
		/// <param name="param">
		/// param=nL+Hnh*256;The start position from the left margin = nL+nH*256 (32 column mode = nL+nH*255) 
		/// 
		/// </param>
		public void AddLeftMargin(int param)
		{
			// The margin goes out as low byte then high byte. Bits above 16 are dropped.
			byte nL = (byte)param;
			byte nH = (byte)(param >> 8);
			buf[index++] = 0x1D;
			buf[index++] = 0x4C;
			buf[index++] = nL;
			buf[index++] = nH;
		}

		/// <summary>
		/// Print bitMap.
		/// </summary>
		/// <param name="ModeParam">
		/// 0---normal, Width 1time, Height 1time;
		/// 1---normal, Width 1time, Height 2time;
		/// 32---Width 2time, Height 1time;
		/// 33---normal, Width 2time, Height 2time;
		/// </param>
		/// <param name="RowParam">Bitmap height n(0 to 24);Just print the first 24 lines picture </param>
		/// <param name="Data">Bitmap data</param>
		public void AddPrintBitmap(byte ModeParam, int RowParam, byte[] Data)
		{
			int nDataLen;
			// The row count is split into low and high bytes. The bitmap data that follows is
			// copied without checking that its size matches.
			byte mByteLow = (byte)RowParam;
			byte mByteHigh = (byte)(RowParam >> 8);
			nDataLen = Data.Length;
			buf[index++] = 0x1B;
			buf[index++] = 0x2A;
			buf[index++] = ModeParam;
			buf[index++] = mByteLow;
			buf[index++] = mByteHigh;
			for (int i = 0; i < nDataLen; i++)
			{
				buf[index++] = Data[i];
			}
		}

		/// <summary>
		/// Load custom image.
		/// </summary>
		/// <param name="paramX">Picture width</param>
		/// <param name="paramY">Picture height</param>
		/// <param name="data">Picture information</param>
		public void AddLoadBitmap(int paramX, int paramY, int[] data)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x2A;

			// Width and height are each cut to one byte, and each int of data is cut to its low
			// byte.
			buf[index++] = (byte)paramX;
			buf[index++] = (byte)paramY;
			int len = data.Length;
			for (int i = 0; i < len; i++)
			{
				buf[index++] = (byte)data[i];
			}
		}

		/// <summary>
		///Print the user-defined image 
		/// </summary>
		/// <param name="mode">
		/// 0----normal, Width 1time, Height 1time;
		/// 1----Width 1time, Height 2time;
		/// 2----Width 2time, Height 1time;
		/// 3----Width 2time, Height 2time;
		/// </param>
		public void AddPrintLoadBitmap(int mode)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x2F;
			buf[index++] = (byte)mode;
		}

		/// <summary>
		/// Print the stored image 
		/// </summary>
		/// <param name="n">picture No.</param>
		public void AddPrintPreBitmap(int n)
		{
			buf[index++] = 0x1C;
			buf[index++] = 0x50;
			buf[index++] = (byte)n;
		}

		/// <summary>
		/// Set barcode height 
		/// </summary>
		/// <param name="height">Barcode height (1 dot to 255dot, default 80)</param>
		public void AddCodeHeight(int height)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x68;
			buf[index++] = (byte)height;
		}

		/// <summary>
		/// setting Barcode module width. 
		/// </summary>
		/// <param name="weight">
		/// param = 2 → 203 dpi Bar code per dot 0.085″ 
		/// param = 3 → 203 dpi Bar code per dot 0.125″ 
		/// param = 4 → 203 dpi Bar code per dot 0.170″ 
		/// param = 5 → 203 dpi Bar code per dot 0.210″ 
		/// param = default value 3＜param＜5 
		/// </param>
		public void AddCodeWeight(int weight)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x77;
			buf[index++] = (byte)weight;
		}

		/// <summary>
		/// Set code location 
		/// </summary>
		/// <param name="position">
		/// 0----Barcode character print position in the following barcode only ( 0 <m <6) 
		/// 1----Barcode character print position in the above Barcode only(65≤m≤67/69≤m≤72/m=79) 
		/// 2----Above and below the barcode prints barcode character(65≤m≤67/69≤m≤72/m=79) 
		/// 
		/// </param>
		public void AddCodeCharacterPosition(int position)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x48;
			buf[index++] = (byte)position;
		}

		/// <summary>
		/// Set Barcode character font 
		/// </summary>
		/// <param name="font">
		/// 0----Barcode character font A (12 × 24) 
		/// 1----Barcode character font B (9 × 17) 
		/// 2----Barcode character font C (9 × 24) 
		/// </param>
		public void AddCodeCharacterFont(int font)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x66;
			buf[index++] = (byte)font;
		}

		/// <summary>
		///  Print Barcode.
		/// </summary>
		/// <param name="CodeType">
		/// Barcode type, one of the Code constants (CodeUPC_A ... Code128_C_EAN).
		///</param>
		/// <param name="data">
		/// ※ ins1 = 29  ins2 = 107  
		/// ※ parameter A of Function B specifieds the type of barcodes 
		/// (J series, mobile, T series support A=2 to A=8。) 
		/// ※ If the "barcode data bytes＞string instruction value" instruction is not delivered, 
		/// the barcode will not  be printed.。
		/// The remaining of the barcode data will be processed as normal characters. 
		/// Barcode、Variable-length string format N type. 
		/// String length range 1 < N < 255（when the length out of range，the instruction is invalid.） 
		/// </param>
		public void AddCodePrint(int CodeType, Java.Lang.String data)
		{
			// An unknown type matches no case, so nothing is written.
			switch (CodeType)
			{

				case CodeUPC_A:
					mCodeUPC_A(data);
					break;
				case CodeUPC_E:
					mCodeUPC_E(data);
					break;
				case CodeEAN8:
					mCodeEAN8(data);
					break;
				case CodeEAN13:
					mCodeEAN13(data);
					break;
				case Code39:
					mCode39(data);
					break;
				case CodeITF25:
					mCodeITF25(data);
					break;
				case CodeBar:
					mCodeBar(data);
					break;
				case Code93:
					mCode93(data);
					break;
				case Code128_A:
					mCode128_A(data);
					break;
				case Code128_B:
					mCode128_B(data);
					break;
				case Code128_C:
					mCode128_C(data);
					break;
				case Code128_C_EAN:
					mCode128_C_EAN(data);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Select 2D barcode type (1D 5A n).
		/// </summary>
		/// <param name="Type">2D barcode type.</param>
		public void Add2DCodeType(int Type)
		{
			buf[index++] = 0x1D;
			buf[index++] = 0x5A;
			buf[index++] = (byte)Type;
		}

		/// <summary>
		///  Print 2D barcode (1B 5A m n k lenL lenH Data).
		/// </summary>
		/// <param name="m">code command</param>
		/// <param name="n">-</param>
		/// <param name="k">-</param>
		/// <param name="data">Code area</param>
		public void Add2DCodePrint(int m, int n, int k, Java.Lang.String data)
		{
			int length;
			buf[index++] = 0x1B;
			buf[index++] = 0x5A;
			buf[index++] = (byte)m;
			buf[index++] = (byte)n;
			buf[index++] = (byte)k;
			// The length is a 16-bit little-endian count of chars. Each char is cut to its low
			// byte, so non-Latin-1 text is not sent as written.
			length = data.Length();
			buf[index++] = (byte)length;
			buf[index++] = (byte)(length >> 8);
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}
		}

		/// <summary>
		///Draw the arc.
		/// </summary>
		/// <param name="LineNum">
		/// Multiple lines of arc segment per byte (0 ~ 6), different data on the same line is superimposed 
		/// and the value is 24 [curve forward and backward two bytes are blank]、12、8、6
		/// </param>
		/// <param name="DataBuf">Arc Drawing pattern - upper line in the forward, after the following line</param>
		public void AddCurvePrint(int LineNum, byte[] DataBuf)
		{
			int length;
			length = DataBuf.Length;
			buf[index++] = 0x1D;
			buf[index++] = 0x27;
			buf[index++] = (byte)LineNum;
			for (int i = 0; i < length; i++)
			{
				buf[index++] = DataBuf[i];
			}
		}

		/// <summary>
		///Draw the arc.
		/// </summary>
		/// <param name="LineNum">
		/// Multiple lines of arc segment per byte (0 ~ 6), different data on the same line is superimposed 
		/// and the value is 24 [curve forward and backward two bytes are blank]、12、8、6
		/// </param>
		/// <param name="DataBuf">Arc Drawing pattern - upper line in the forward, after the following line</param>
		/// <param name="length">Data length</param>
		public void AddCurvePrint(int LineNum, byte[] DataBuf, int length)
		{
			// If the requested length exceeds the array, the whole command is skipped and the
			// buffer is left untouched.
			if (length > DataBuf.Length)
			{
				return;
			}
			buf[index++] = 0x1D;
			buf[index++] = 0x27;
			buf[index++] = (byte)LineNum;
			for (int i = 0; i < length; i++)
			{
				buf[index++] = DataBuf[i];
			}
		}

		/// <summary>
		/// Print words with curve.
		/// </summary>
		/// <param name="n">Arc Range - The number of strings</param>
		/// <param name="position">(01 ~ ff) 00-bit left, up to 255 (0xff)</param>
		/// <param name="data">Words content</param>
		public void AddCurveTextPrint(int n, int position, Java.Lang.String data)
		{
			buf[index++] = 0x1d;
			buf[index++] = 0x22;
			buf[index++] = (byte)n;
			buf[index++] = (byte)position;
			buf[index++] = (byte)(position >> 8);
			// The text is terminated by 0x00, which the command relies on to find its end.
			UTF8ToGBK(data);
			buf[index++] = 0x00;
		}

		/// <summary>
		/// Choose the char ast 1B 25 n command.
		/// </summary>
		/// <param name="n">Choose 1,2 or 3 charactor area.</param>
		public void AddChooseCustomChar(int n)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x25;
			buf[index++] = (byte)n;
		}

		/// <summary>
		/// Custom char(1B 26 y c1 c2[x0 d1...dk]...[xan d1...dk]) command，
		/// y=columns，c1=Start character，c2=Last character，x=Character bit code，d=Character bit pattern
		/// </summary>
		/// <param name="y"></param>
		/// <param name="startchar"></param>
		/// <param name="endchar"></param>
		/// <param name="data"></param>
		public void AddCustomChar(byte y, byte startchar, byte endchar, byte[] data)
		{
			int msize;
			msize = data.Length;
			buf[index++] = 0x1B;
			buf[index++] = 0x26;
			buf[index++] = y;
			buf[index++] = startchar;
			buf[index++] = endchar;
			for (int i = 0; i < msize; i++)
			{
				buf[index++] = data[i];
			}
		}

		/// <summary>
		/// remove custom char 1B 3F n command.
		/// </summary>
		/// <param name="n">
		/// 0	remove font A's custom char
		/// 1	remove font B's custom char
		/// </param>
		public void AddClearCustomChar(byte n)
		{
			buf[index++] = 0x1B;
			buf[index++] = 0x3F;
			buf[index++] = n;
		}

		/// <summary>
		/// 汉字模式选择.
		/// </summary>
		public void AddChooseChineseWord()
		{
			buf[index++] = 0x1C;
			buf[index++] = 0x26;
		}

		/// <summary>
		/// customize haracter.
		///1C 50 c1 c2 [x d1 d2..d18 y d1 d2..d53D53][...]  
		///C1C2 between 0xA0A1--0XFEFE
		///8pin respectively D1D2--D17D18 dot...
		///16pin respectively D1D2--D51D52 dot
		///16X16 point
		/// </summary>
		/// <param name="font"></param>
		/// <param name="Code01"></param>
		/// <param name="Code02"></param>
		/// <param name="data"></param>
		public void AddCustomChineseWord(byte font, byte Code01, byte Code02, byte[] data)
		{
			int msize = data.Length;
			// A font-select command is written before the definition, so the printer's current
			// font changes as a side effect.
			AddCharacterFont(font);
			buf[index++] = 0x1C;
			buf[index++] = 0x32;
			buf[index++] = Code01;
			buf[index++] = Code02;
			for (int i = 0; i < msize; i++)
			{
				buf[index++] = data[i];
			}
		}

		/// <summary>
		/// customize hz word.
		/// </summary>
		/// <param name="font"></param>
		/// <param name="weight"></param>
		/// <param name="height"></param>
		/// <param name="code01"></param>
		/// <param name="code02"></param>
		/// <param name="data"></param>
		public void AddwhCustomChineseWord(byte font, byte weight, byte height, byte code01, byte code02, byte[] data)
		{
			int msize = data.Length;
			AddCharacterFont(font);
			buf[index++] = 0x1C;
			buf[index++] = 0x32;
			buf[index++] = code01;
			buf[index++] = code02;
			buf[index++] = weight;
			buf[index++] = height;
			for (int i = 0; i < msize; i++)
			{
				buf[index++] = data[i];
			}
		}

		/// <summary>
		/// cancel hz word.
		/// </summary>
		public void AddCancelChineseWord()
		{
			buf[index++] = 0x1C;
			buf[index++] = 0x2E;
		}

		/**
		 * UPC-A
		 */
		private void mCodeUPC_A(Java.Lang.String data)
		{
			int printType;
			int length;
			int evenIndexSum = 0;
			int oddIndexSum = 0;
			int result = 0;

			printType = CodeUPC_A;
			length = data.Length();

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = (byte)printType;
			// The count includes the check digit that is added after the data. Digits at even
			// indexes (1st, 3rd, ...) are weighted 3. For example, "03600029145": odd-place sum
			// 14*3 = 42, other sum 16, total 58, check (10-8)%10 = 2.
			buf[index++] = (byte)(length + 1);
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

			for (int j = 0; j < length; j += 2)
			{
				evenIndexSum += data.CharAt(j) - 48;
			}

			for (int i1 = 1; i1 < length; i1 += 2)
			{
				oddIndexSum += data.CharAt(i1) - 48;
			}

			// The outer % 10 turns a result of 10 into 0 when the sum is already a multiple of 10.
			result = (10 - (evenIndexSum * 3 + oddIndexSum) % 10) % 10;
			buf[index++] = (byte)(result + 48);
		}

		/**
		 * UPC-E
	  */
		private void mCodeUPC_E(Java.Lang.String data)
		{
			// At least 6 chars are needed, since data[1..5] and the last char are read. A shorter
			// string throws. data[0] is sent but not used for the check.
			int length = data.Length();
			char[] array = new char[11];
			int evenIndexSum, oddIndexSum, checkDigit;

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = CodeUPC_E;
			buf[index++] = (byte)(length + 1);
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

			// The 6-digit code is expanded to its 11-digit UPC-A form, with number system 0, so
			// the check digit can use the UPC-A weighting. The last digit picks where the
			// manufacturer and product digits fall.
			array[0] = '0';
			char c = data.CharAt(length - 1);
			switch (c)
			{
				case '9':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = data.CharAt(3);
					array[4] = data.CharAt(4);
					array[5] = data.CharAt(5);
					array[6] = '0';
					array[7] = '0';
					array[8] = '0';
					array[9] = '0';
					array[10] = '9';
					break;
				case '8':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = data.CharAt(3);
					array[4] = data.CharAt(4);
					array[5] = data.CharAt(5);
					array[6] = '0';
					array[7] = '0';
					array[8] = '0';
					array[9] = '0';
					array[10] = '8';
					break;
				case '7':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = data.CharAt(3);
					array[4] = data.CharAt(4);
					array[5] = data.CharAt(5);
					array[6] = '0';
					array[7] = '0';
					array[8] = '0';
					array[9] = '0';
					array[10] = '7';
					break;
				case '6':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = data.CharAt(3);
					array[4] = data.CharAt(4);
					array[5] = data.CharAt(5);
					array[6] = '0';
					array[7] = '0';
					array[8] = '0';
					array[9] = '0';
					array[10] = '6';
					break;
				case '5':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = data.CharAt(3);
					array[4] = data.CharAt(4);
					array[5] = data.CharAt(5);
					array[6] = '0';
					array[7] = '0';
					array[8] = '0';
					array[9] = '0';
					array[10] = '5';
					break;
				case '4':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = data.CharAt(3);
					array[4] = data.CharAt(4);
					array[5] = '0';
					array[6] = '0';
					array[7] = '0';
					array[8] = '0';
					array[9] = '0';
					array[10] = data.CharAt(5);
					break;
				case '3':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = data.CharAt(3);
					array[4] = '0';
					array[5] = '0';
					array[6] = '0';
					array[7] = '0';
					array[8] = '0';
					array[9] = data.CharAt(4);
					array[10] = data.CharAt(5);
					break;
				case '2':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = '2';
					array[4] = '0';
					array[5] = '0';
					array[6] = '0';
					array[7] = '0';
					array[8] = data.CharAt(3);
					array[9] = data.CharAt(4);
					array[10] = data.CharAt(5);
					break;
				case '1':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = '1';
					array[4] = '0';
					array[5] = '0';
					array[6] = '0';
					array[7] = '0';
					array[8] = data.CharAt(3);
					array[9] = data.CharAt(4);
					array[10] = data.CharAt(5);
					break;
				case '0':
					array[1] = data.CharAt(1);
					array[2] = data.CharAt(2);
					array[3] = '0';
					array[4] = '0';
					array[5] = '0';
					array[6] = '0';
					array[7] = '0';
					array[8] = data.CharAt(3);
					array[9] = data.CharAt(4);
					array[10] = data.CharAt(5);
					break;
			}
			evenIndexSum = 0;
			oddIndexSum = 0;
			for (int j = 0; j < 11; j += 2)
			{
				evenIndexSum += array[j] - 48;
			}
			for (int k = 1; k < 11; k += 2)
			{
				oddIndexSum += array[k] - 48;
			}
			checkDigit = (10 - (evenIndexSum * 3 + oddIndexSum) % 10) % 10;
			buf[index++] = (byte)(checkDigit + 48);
		}

		/**
		 * EAN-8
		 */
		private void mCodeEAN8(Java.Lang.String data)
		{
			int length = data.Length();
			int evenIndexSum = 0;
			int oddIndexSum = 0;
			int checkDigit;

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = CodeEAN8;
			// With the 7 data digits of EAN-8, even indexes carry weight 3. For example,
			// "9638507": 24*3 + 14 = 86, check 4.
			buf[index++] = (byte)(length + 1);
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

			evenIndexSum = 0;
			oddIndexSum = 0;
			for (int j = 0; j < length; j += 2)
			{
				evenIndexSum += data.CharAt(j) - 48;
			}
			for (int k = 1; k < length; k += 2)
			{
				oddIndexSum += data.CharAt(k) - 48;
			}
			checkDigit = (10 - (evenIndexSum * 3 + oddIndexSum) % 10) % 10;
			buf[index++] = (byte)(checkDigit + 48);
		}

		/**
		 * EAN-13
		*/
		private void mCodeEAN13(Java.Lang.String data)
		{
			int length;
			int evenIndexSum = 0;
			int oddIndexSum = 0;
			int checkDigit;

			length = data.Length();
			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = CodeEAN13;
			buf[index++] = (byte)(length + 1);
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

			evenIndexSum = 0;
			oddIndexSum = 0;
			for (int j = 0; j < length; j += 2)
			{
				evenIndexSum += (byte)data.CharAt(j) - 48;
			}
			for (int k = 1; k < length; k += 2)
			{
				oddIndexSum += (byte)data.CharAt(k) - 48;
			}
			// Here the odd indexes carry weight 3, the reverse of UPC-A, because the 12 data
			// digits of EAN-13 shift the parity by one place. For example, "400638133393": 20 +
			// 23*3 = 89, check 1.
			checkDigit = (10 - (evenIndexSum + oddIndexSum * 3) % 10) % 10;
			buf[index++] = (byte)(checkDigit + 48);
		}

		/**
		 * CODE39
		 */
		private void mCode39(Java.Lang.String data)
		{

			int printType;
			int length;

			printType = Code39;
			length = data.Length();

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = (byte)printType;
			// The count covers the '*' start and stop characters that wrap the data. No check
			// character is added.
			buf[index++] = (byte)(length + 2);
			buf[index++] = 0x2A;//*
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}
			buf[index++] = 0x2A;//*
		}

		/**
		 * ITF25
		 */
		private void mCodeITF25(Java.Lang.String data)
		{

			int length;

			length = data.Length();

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = CodeITF25;
			// ITF and Codabar are sent as given, with no check character and no added framing.
			buf[index++] = (byte)length;
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}
		}

	    /**
		 * CODABAR
		 */
		private void mCodeBar(Java.Lang.String data)
		{

			int length;

			length = data.Length();

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = CodeBar;
			buf[index++] = (byte)length;
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

		}

		/**
		 * CODE93
		 */
		private void mCode93(Java.Lang.String data)
		{
			int length = data.Length();
			int cSum = 0;
			int cPos;
			int cValue = 0;
			int cChar;
			int kSum = 0;
			int kPos;

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = Code93;
			// The +4 covers the two '*' characters and the two check characters C and K.
			buf[index++] = (byte)(length + 4);
			buf[index++] = 0x2A;
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

			cSum = 0;
			int cWeight = 1;
			// The C check walks the data from the right with weights 1, 2, ..., 20, then starts
			// again at 1. Characters map to values 0-9 for digits, 10-35 for A-Z, and 36-42 for -
			// . space $ / + %. For example, "AB": 11*1 + 10*2 = 31, and 31 % 47 = 31 gives 'V'.
			for (cPos = length - 1; cPos >= 0; cPos--)
			{
				if (data.CharAt(cPos) >= '0' && data.CharAt(cPos) <= ':')
				{
					cSum += (data.CharAt(cPos) - 48) * cWeight;
				}
				else if (data.CharAt(cPos) >= 'A' && data.CharAt(cPos) <= 'Z')
				{
					cSum += (data.CharAt(cPos) - 55) * cWeight;
				}
				else if (data.CharAt(cPos) == '-')
				{
					cSum += 36 * cWeight;
				}
				else if (data.CharAt(cPos) == '.')
				{
					cSum += 37 * cWeight;
				}
				else if (data.CharAt(cPos) == ' ')
				{
					cSum += 38 * cWeight;
				}
				else if (data.CharAt(cPos) == '$')
				{
					cSum += 39 * cWeight;
				}
				else if (data.CharAt(cPos) == '/')
				{
					cSum += 40 * cWeight;
				}
				else if (data.CharAt(cPos) == '+')
				{
					cSum += 41 * cWeight;
				}
				else if (data.CharAt(cPos) == '%')
				{
					cSum += 42 * cWeight;
				}
				if (cWeight == 20)
				{
					cWeight = 0;
				}
				cWeight++;
			}
			// The value is mapped back to its character with the same table. Values above 42
			// cannot occur from this map, since 47 is the modulus.
			cValue = cSum % 47;
			cChar = 0;
			if (cValue >= 0 && cValue <= 9)
			{
				cChar = cValue + 48;
			}
			else if (cValue >= 10 && cValue <= 35)
			{
				cChar = cValue + 55;
			}
			else if (cValue == 36)
			{
				cChar = 45;
			}
			else if (cValue == 37)
			{
				cChar = 46;
			}
			else if (cValue == 38)
			{
				cChar = 32;
			}
			else if (cValue == 39)
			{
				cChar = 36;
			}
			else if (cValue == 40)
			{
				cChar = 47;
			}
			else if (cValue == 41)
			{
				cChar = 43;
			}
			else if (cValue == 42)
			{
				cChar = 37;
			}
			buf[index++] = (byte)cChar;
			kSum = 0;
			// The K check gives C weight 1 and the data weights from 2, cycling 1 to 15. For "AB"
			// with C=31: 31 + 11*2 + 10*3 = 83, and 83 % 47 = 36 gives '-'.
			int kWeight = 1;
			kSum = kWeight * cValue;
			kWeight++;
			for (kPos = length - 1; kPos >= 0; kPos--)
			{
				if (data.CharAt(kPos) >= '0' && data.CharAt(kPos) <= ':')
				{
					kSum += (data.CharAt(kPos) - 48) * kWeight;
				}
				else if (data.CharAt(kPos) >= 'A' && data.CharAt(kPos) <= 'Z')
				{
					kSum += (data.CharAt(kPos) - 55) * kWeight;
				}
				else if (data.CharAt(kPos) == '-')
				{
					kSum += 36 * kWeight;
				}
				else if (data.CharAt(kPos) == '.')
				{
					kSum += 37 * kWeight;
				}
				else if (data.CharAt(kPos) == ' ')
				{
					kSum += 38 * kWeight;
				}
				else if (data.CharAt(kPos) == '$')
				{
					kSum += 39 * kWeight;
				}
				else if (data.CharAt(kPos) == '/')
				{
					kSum += 40 * kWeight;
				}
				else if (data.CharAt(kPos) == '+')
				{
					kSum += 41 * kWeight;
				}
				else if (data.CharAt(kPos) == '%')
				{
					kSum += 42 * kWeight;
				}
				if (kWeight == 15)
				{
					kWeight = 0;
				}
				kWeight++;
			}

			int kValue = kSum % 47;
			int kChar = 0;
			if (kValue >= 0 && kValue <= 9)
			{
				kChar = kValue + 48;
			}
			else if (kValue >= 10 && kValue <= 35)
			{
				kChar = kValue + 55;
			}
			else if (kValue == 36)
			{
				kChar = 45;
			}
			else if (kValue == 37)
			{
				kChar = 46;
			}
			else if (kValue == 38)
			{
				kChar = 32;
			}
			else if (kValue == 39)
			{
				kChar = 36;
			}
			else if (kValue == 40)
			{
				kChar = 47;
			}
			else if (kValue == 41)
			{
				kChar = 43;
			}
			else if (kValue == 42)
			{
				kChar = 37;
			}
			buf[index++] = (byte)kChar;
			buf[index++] = 0x2A;
		}

		/**
		 * CODE128
		 */
		private void mCode128_A(Java.Lang.String data)
		{
			int printType = 0x49;    //printType
			int paramNum;
			int length = data.Length();
			int checkSum = 0;
			int checkWeight = 0;
			//바코드 출력 
			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = (byte)printType;
			// The length byte is reserved here and filled in at the end, because the check value
			// may take one byte or a two-byte "{x" sequence.
			paramNum = index;
			index++;
			// "{A" selects code set A inside the printer's Code 128 data.
			buf[index++] = 0x7B;
			buf[index++] = 0x41;

			for (int i = 0; i < length; i++)
			{
				if ((data.CharAt(i) > 95) || (data.CharAt(i) < 0))
				{
					// An out-of-range char, or data over 30 chars, returns early. The header and
					// "{A" already written are taken back out of the buffer.
					index = paramNum - 3;
					return;
				}
			}

			if ((data.Length() > 30))
			{
				index = paramNum - 3;
				return;
			}
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

			// Start A has value 103, and the data positions are weighted from 1. Chars 32-95 take
			// value c-32 and control chars take c+64. For example, "AB": 103 + 33 + 2*34 = 204,
			// and 204 % 103 = 101.
			checkSum = 103;
			checkWeight = 1;
			for (int i = 0; i < data.Length(); i++)
			{
				if ((data.CharAt(i) >= 32) && (data.CharAt(i) <= 95))
				{
					checkSum += ((checkWeight++) * (data.CharAt(i) - 32));
				}
				else if ((data.CharAt(i) <= 31) && (data.CharAt(i) >= 0))
				{
					checkSum += ((checkWeight++) * (data.CharAt(i) + 64));
				}
			}
			checkSum %= 103;
			// Values 96 to 102 have no plain character in set A, so they are sent as "{" plus a
			// code byte. The length then needs one more byte.
			if ((checkSum >= 0) && (checkSum <= 63))
			{
				buf[index++] = (byte)(checkSum + 32);
				buf[paramNum] = (byte)(length + 3);
			}
			else if ((checkSum >= 64) && (checkSum <= 95))
			{
				buf[index++] = (byte)(checkSum - 64);
				buf[paramNum] = (byte)(length + 3);
			}
			else if (checkSum == 96)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x33;
				buf[paramNum] = (byte)(length + 4);
			}
			else if (checkSum == 97)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x32;
				buf[paramNum] = (byte)(length + 4);
			}
			else if (checkSum == 98)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x53;
				buf[paramNum] = (byte)(length + 4);
			}
			else if (checkSum == 99)
			{
				buf[index++] = 0x7B;
				buf[index++] = CodeEAN8;
				buf[paramNum] = (byte)(length + 4);
			}
			else if (checkSum == 100)
			{
				buf[index++] = 0x7B;
				buf[index++] = CodeUPC_E;
				buf[paramNum] = (byte)(length + 4);
			}
			else if (checkSum == 101)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x34;
				buf[paramNum] = (byte)(length + 4);
			}
			else if (checkSum == 102)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x31;
				buf[paramNum] = (byte)(length + 4);
			}
		}

		/**
		 * CODE128
		 */
		private void mCode128_B(Java.Lang.String data)
		{
			int printType = 0x49;
			int paramNum;
			int escapeCount = 0;
			int length = data.Length();
			int checkSum = 0;
			int checkWeight = 0;
			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = (byte)printType;
			paramNum = index;
			index++;
			buf[index++] = 0x7B;
			buf[index++] = 0x42;
			for (int i = 0; i < length; i++)
			{
				if ((data.CharAt(i) > 127) || (data.CharAt(i) < 32))
				{
					index = paramNum - 3;
					return;
				}
			}

			if (length > 30)
			{
				index = paramNum - 3;
				return;
			}
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
				// A literal '{' is doubled so the printer does not read it as the start of an
				// escape. escapeCount counts the extra bytes so that the length byte stays correct.
				if (data.CharAt(i) == '{')
				{
					buf[index++] = (byte)data.CharAt(i);
					escapeCount++;
				}
			}

			// Start B has value 104, and each char takes value c-32. For example, "AB": 104 + 33 +
			// 68 = 205, and 205 % 103 = 102, which is sent as "{1".
			checkSum = 104;
			checkWeight = 1;
			for (int i = 0; i < length; i++)
			{
				checkSum += ((checkWeight++) * (data.CharAt(i) - 32));
			}
			checkSum %= 103;
			if ((checkSum >= 0) && (checkSum <= 95))
			{
				buf[index++] = (byte)(checkSum + 32);
				if (checkSum == 91)
				{
					buf[index++] = 0x7B;
					escapeCount++;
				}
				buf[paramNum] = (byte)(length + 3 + escapeCount);
			}
			else if (checkSum == 96)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x33;
				buf[paramNum] = (byte)(length + 4 + escapeCount);
			}
			else if (checkSum == 97)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x32;
				buf[paramNum] = (byte)(length + 4 + escapeCount);
			}
			else if (checkSum == 98)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x53;
				buf[paramNum] = (byte)(length + 4 + escapeCount);
			}
			else if (checkSum == 99)
			{
				buf[index++] = 0x7B;
				buf[index++] = CodeEAN8;
				buf[paramNum] = (byte)(length + 4 + escapeCount);
			}
			else if (checkSum == 100)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x34;
				buf[paramNum] = (byte)(length + 4 + escapeCount);
			}
			else if (checkSum == 101)
			{
				buf[index++] = 0x7B;
				buf[index++] = CodeUPC_A;
				buf[paramNum] = (byte)(length + 4 + escapeCount);
			}
			else if (checkSum == 102)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x31;
				buf[paramNum] = (byte)(length + 4 + escapeCount);
			}
		}

		/**
	 * CODE128
	 */
		private void mCode128_C(Java.Lang.String data)
		{

			int printType = 0x49;
			int paramNum;
			int length = data.Length();
			byte checkTens = 0;
			byte checkUnits = 0;
			int pairValue = 0;
			int checkSum = 0;
			int checkWeight = 0;

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = (byte)printType;
			paramNum = index;
			index++;
			buf[index++] = 0x7B;
			buf[index++] = CodeEAN8;
			for (int i = 0; i < length; i++)
			{
				if ((data.CharAt(i) > 57) || (data.CharAt(i) < 48))
				{
					index = paramNum - 3;
					return;
				}
			}

			// Set C encodes digit pairs, so odd-length input gets a leading '0'. The 30-digit
			// limit applies after this padding.
			if ((length % 2) != 0)
			{
				data = new Java.Lang.String("0" + data.ToString());
			}
			length = data.Length();

			if (length > 30)
			{
				index = paramNum - 3;
				return;
			}
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

			// Start C has value 105, and each digit pair is one value. For example, "1234": 105 +
			// 1*12 + 2*34 = 185, and 185 % 103 = 82, which is sent as "82".
			checkSum = 105;
			checkWeight = 1;
			for (int i = 0; i < length; i += 2)
			{

				pairValue = ((data.CharAt(i) - 48) * 10 + (data.CharAt(i + 1) - 48));
				checkSum += ((checkWeight++) * pairValue);
			}

			checkSum %= 103;
			if ((checkSum >= 0) && (checkSum <= 99))
			{
				checkTens = (byte)((checkSum / 10) + 48);
				checkUnits = (byte)((checkSum % 10) + 48);
				buf[index++] = checkTens;
				buf[index++] = checkUnits;
			}
			else if (checkSum == 100)
			{
				buf[index++] = 0x7B;
				buf[index++] = CodeUPC_E;
			}
			else if (checkSum == 101)
			{
				buf[index++] = 0x7B;
				buf[index++] = CodeUPC_A;
			}
			else if (checkSum == 102)
			{
				buf[index++] = 0x7B;
				buf[index++] = 0x31;
			}
			// The count is the data length plus 2 for "{C" plus 2 for the check, which is either
			// two digits or "{x".
			buf[paramNum] = (byte)(length + 2 + 2);
		}

		/**
		 * CODE128
		 */
		private void mCode128_C_EAN(Java.Lang.String data)
		{

			int printType = 0x49;
			int paramNum;
			int length = data.Length();
			byte checkTens = 0;
			byte checkUnits = 0;
			int pairValue = 0;
			int checkSum = 0;
			int checkWeight = 0;

			buf[index++] = 0x1D;
			buf[index++] = 0x6B;
			buf[index++] = (byte)printType;
			paramNum = index;
			index++;
			buf[index++] = 0x7B;
			buf[index++] = CodeEAN8;
			// "{1" placed right after "{C" starts the data, which is the prefix the EAN form of
			// Code 128 requires.
			buf[index++] = 0x7B;
			buf[index++] = 0x31;
			for (int i = 0; i < length; i++)
			{
				if ((data.CharAt(i) > 57) || (data.CharAt(i) < 48))
				{
					index = paramNum - 3;
					return;
				}
			}

			if ((length % 2) != 0)
			{
				data = new Java.Lang.String("0" + data);
			}
			length = data.Length();

			if (length > 30)
			{
				index = paramNum - 3;
				return;
			}
			for (int i = 0; i < length; i++)
			{
				buf[index++] = (byte)data.CharAt(i);
			}

			// 207 is the start value 105 plus 102 at weight 1 for the leading prefix code, so the
			// digit pairs start at weight 2.
			checkSum = 207;
			checkWeight = 2;
			for (int i = 0; i < length; i += 2)
			{
				pairValue = ((data.CharAt(i) - 48) * 10 + (data.CharAt(i + 1) - 48));
				checkSum += ((checkWeight++) * pairValue);
			}
			checkSum %= 103;
			if ((checkSum >= 0) && (checkSum <= 99))
			{
				checkTens = (byte)((checkSum / 10) + 48);
				checkUnits = (byte)((checkSum % 10) + 48);
				buf[index++] = checkTens;
				buf[index++] = checkUnits;
			}
			else if (checkSum == 100)
			{
				buf[index++] = 0x7B;
				buf[index++] = CodeUPC_E;
			}
			else if (checkSum == 101)
			{
				buf[index++] = 0x7B;
				buf[index++] = CodeUPC_A;
			}
			else if (checkSum == 102)
			{

				buf[index++] = 0x7B;
				buf[index++] = 0x31;
			}
			// The count is the data length plus 4 for "{C{1" plus 2 for the check.
			buf[paramNum] = (byte)(length + 4 + 2);
		}
	}
}
