/*
 * Builds ESC/POS printer commands as byte arrays, and nothing here sends data to a device. Each
 * command method returns a new array holding one command, with any argument placed in as its
 * parameter byte. Commands are combined by concatenating arrays with byteMerger, as print_sample1
 * does. The nested BarCode and CodePage classes hold parameter values for print_bar_code and
 * select_code_tab. print_line, print_text and print_sample return no bytes.
 */
using System;
using Java.Util;



namespace taldaLor.SFA.Android.Printer
{
	
	/// <summary>
	/// A <see cref="CmdSet"/> is a command set for the printing device with the protocol <code>ESC/POS</code>
	/// </summary>
	public class CmdSet 
	{
 
		/// <summary>
		/// Control byte names. The command methods below write their prefix bytes as literals
		/// rather than through these constants, so changing a constant does not change any command.
		/// </summary>
		public const Byte ESC = 0x1B;
		
		public const Byte FS = 0x1C;
		
		public const Byte GS = 0x1D;
		
		public const Byte DLE = 0x10;
		
		public const Byte EOT = 0x04;
		
		public const Byte ENQ = 0x05;
		
		public const Byte SP = 0x20;
		
		public const Byte HT = 0x09;
		
		public const Byte LF = 0x0A;
		
		public const Byte CR = 0x0D;
		
		public const Byte FF = 0x0C;
		
		public const Byte CAN = 0x18;

		/// <summary>
		/// Barcode system values passed as print_bar_code's type byte. Values 0 to 6 pick the form
		/// of the ESC/POS barcode command whose data ends with a 0 byte, which is the form
		/// print_bar_code builds.
		/// </summary>
		public static class BarCode  
		{
			public const Byte UPC_A = 0;

			public const Byte UPC_E = 1;

			public const Byte EAN13 = 2;

			public const Byte EAN8 = 3;

			public const Byte CODE39 = 4;

			public const Byte ITF = 5;

			public const Byte NW7 = 6;
		}

		/// <summary>
		/// Table numbers for select_code_tab; the chosen table decides how the printer renders
		/// bytes outside plain ASCII.
		/// </summary>
		public static class CodePage
		{
			public const byte PC437 = 0;

			public const Byte KATAKANA = 1;

			public const Byte PC850 = 2;

			public const Byte PC860 = 3;

			public const Byte PC863 = 4;

			public const Byte PC865 = 5;

			public const Byte WPC1252 = 16;

			public const Byte PC866 = 17;

			public const Byte PC852 = 18;

			public const Byte PC858 = 19;
		}

		public static byte[] print_linefeed ()
		{
			return new byte[] {0x0A};
		}

		public static byte[] underline_1dot_on ()
		{

			return new byte[] {0x1B , 0x2D , 0x01};
		}

		public static byte[] underline_2dot_on ()
		{

			return new byte[] {0x1B , 0x2D , 0x02};
		}

		public static byte[] underline_off ()
		{

			return new byte[] {0x1B , 0x2D , 0x00};
		}

		public static byte[] init_printer ()
		{
			return new byte[] {0x1B , 0x40};
		}

		public static byte[] emphasized_on ()
		{
			return new byte[] {0x1B , 0x45 , 0x0F};
		}

		public static byte[] emphasized_off ()
		{
			return new byte[] {0x1B , 0x45 , 0x00};
		}

		public static byte[] double_strike_on ()
		{

			return new byte[] {0x1B , 0x47 , 0x0F};
		}

		public static byte[] double_strike_off ()
		{
			return new byte[] {0x1B , 0x47 , 0x00};
		}

		public static byte[] select_fontA ()
		{

			return new byte[] {0x1B , 0x4D , 0x00};
		}
		
		public static byte[] select_fontB ()
		{

			return new byte[] {0x1B , 0x4D , 0x01};
		}
		
		public static byte[] select_fontC ()
		{

			return new byte[] {0x1B , 0x4D , 0x02};
		}
		
		/// <summary>
		/// ESC ! sets every print-mode bit at once, so both the on and off variants also reset any
		/// other mode set through it. double_height_off and double_height_width_off send identical
		/// bytes.
		/// </summary>
		public static byte[] double_height_width_on ()
		{

			return new byte[] {0x1B , 0x21 , 0x38};
		}
		
		public static byte[] double_height_width_off ()
		{

			return new byte[] {0x1B , 0x21 , 0x00};
		}
		
		public static byte[] double_height_on ()
		{

			return new byte[] {0x1B , 0x21 , 0x10};
		}
		
		public static byte[] double_height_off ()
		{

			return new byte[] {0x1B , 0x21 , 0x00};
		}

		public static byte[] justification_left()
		{

			return new byte[] {0x1B , 0x61 , 0x00};
		}

		public static byte[] justification_center ()
		{

			return new byte[] {0x1B , 0x61 , 0x01};
		}

		public static byte[] justification_right ()
		{

			return new byte[] {0x1B , 0x61 , 0x02};
		}

		/// <summary>
		/// n is the number of lines and is sent as a single byte, so it ranges from 0 to 255.
		/// </summary>
		public static byte[] print_and_feed_lines (Byte n)
		{

			return new byte[] {0x1B , 0x64 , n};
		}

		public static byte[] print_and_reverse_feed_lines (Byte n)
		{

			return new byte[] {0x1B , 0x65 , n};
		}

		public static byte[] drawer_kick ()
		{
			return new byte[] {0x1B , 0x70 , 0x00, 0x3C , 0x78};
		}

		public static byte[] select_color1 ()
		{

			return new byte[] {0x1B , 0x72 , 0X00};
		}

		public static byte[] select_color2 ()
		{
			return new byte[] {0x1B , 0x72 , 0x01};
		}

		public static byte[] select_code_tab (Byte cp)
		{

			return new byte[] {0x1B , 0x74 , cp};
		}

		public static byte[] white_printing_on ()
		{
			return new byte[] {0x1D , 0x42 , 0x01};
		}

		public static byte[] white_printing_off ()
		{
			return new byte[] {0x1D , 0x42 , 0x00};
		}

		public static byte[] feedpapercut ()
		{
			return new byte[] {0x1D , 0x56 , 0x41 , 0x00};
		}

		public static byte[] feedpapercut_partial ()
		{
			return new byte[] {0x1D , 0x56 , 0x42 , 0x00};
		}

		public static byte[] barcode_height (Byte dots)
		{

			return new byte[] {0x1D , 0x68 , dots};
		}

		public static byte[] select_font_hri (Byte n)
		{
			return new byte[] {0x1D , 0x66 , n};
		}

		public static byte[] select_position_hri (Byte n)
		{
			return new byte[] {0x1D , 0x48 , n};
		}


		/// <summary>
		/// Encodes the text with Java's default charset, then frames it as GS k, the type byte, the
		/// data and a trailing 0 byte. For example, "123" gives 1D 6B type 31 32 33 00, which is
		/// seven bytes. The data must not contain a 0 byte, because the printer treats that byte as
		/// the end.
		/// </summary>
		public static byte[] print_bar_code (byte barcode_typ, string barcode2print)
		{

			byte[] barcode2printCode = new Java.Lang.String (barcode2print).GetBytes ();
			// Three header bytes, then the data, then one terminator byte.
			byte[] data = new byte[3 + barcode2printCode.Length + 1];
			
			data [0] = 0x1D;
			data [1] = 0x6B;
			data [2] = barcode_typ;

			int i = 3;
			for (int k = 0; k < barcode2printCode.Length; k++) {
				data [i] = barcode2printCode [k];
				i++;
			}
			data[i] = 0x00;

			return data;
		}
		/**
	* MAKE SETING OF HORIZONTAL JUSTIFICATION POSITION USING THIS COMMAD
		 */
		public static byte[] set_HT_position (Byte col)
		{

			// Sets a single horizontal tab stop at column col; the closing 0 byte ends the list of
			// stops.
			return new byte[] {0x1B , (byte)0x44 , col , 0x00};
		}


		/**
		 * print a line
		 */
		public static  void print_line (String line)
		{
			print_linefeed();
		}



		/**
		 * print a line
		 */
		public static void print_text (String line)
		{
		}

		//Sample1: With accent (umlaut) characters
		public static byte[] print_sample1 ()
		{
			String line = string.Empty; 
			byte[] data = init_printer();
			byte[] data1 = select_fontA();
			byte[] data2 = underline_1dot_on();
			byte[] data3 = justification_center();;

			line = "Sample Receipt 1";
			print_line (line);

			line = "Umlaute";
			print_line (line);

			byte[] data5 = double_height_width_on();
			line = "ÄÖÜß";
			print_line (line);
			byte[] data6=double_height_width_off();
			byte[] data7=feedpapercut();
			// Chains the commands in this order: init, font A, underline, centering, double size
			// on, double size off, cut. Each byteMerger call allocates a new array and copies the
			// whole prefix built so far into it.
			byte[] re=byteMerger(data,data1);
			byte[] re2 = byteMerger(re,data2);
			byte[] re3 = byteMerger(re2,data3);
			byte[] re4 = byteMerger(re3,data5);
			byte[] re5 = byteMerger(re4,data6);
			byte[] re6 = byteMerger(re5,data7);
			return re6;
			
		}
		
		/**
		 * Sample receipt
		 */
		public static void print_sample ()
		{
			String line = null; 

			init_printer();

			select_fontA();

			underline_1dot_on();

			justification_center();
			line="Sample Receipt";
			print_line (line);
			
			underline_off();
			print_linefeed();
			justification_left();
			line="Left justification";
			print_text (line);
			print_linefeed();
			justification_right();
			line="right justification";
			print_line (line);
			
			print_linefeed();
			justification_left();
			line="Testzeile\tTab1\tTab2";
			print_line (line);
			
			set_HT_position((byte)35);
			line="Testzeile\tTab1";
			print_line (line);

			emphasized_on();
			
			line="emphasized_on";
			print_line (line);
			

			
			emphasized_off();
			underline_2dot_on();
			justification_right();
			line="underline 2dot";
			print_line (line);
			
			underline_off();
			double_strike_on();
			line="double strike";
			
			print_line (line);
			double_strike_off();
			select_fontB();
			line="Font B";
			
			print_line (line);
			
			

			white_printing_on();
			
			line="white printing on";
			print_line (line);
			
		
			white_printing_off();
			print_and_feed_lines ((byte)3);
			select_position_hri ((byte)2);
			print_bar_code (BarCode.CODE39, "123456789");
			
			print_linefeed();

			print_and_feed_lines ((byte)2);

			barcode_height ((byte) 80);

			justification_center();
			select_position_hri ((byte)1);
			
			print_bar_code (BarCode.EAN13, "9783125171541");
			print_linefeed();
			feedpapercut();
		  
		 
		}

		/// <summary>
		/// Returns a new array with byte_1 followed by byte_2, leaving both inputs unchanged. For
		/// example, {1B,40} and {0A} give {1B,40,0A}. An empty input just yields a copy of the
		/// other, and a null input throws.
		/// </summary>
		public static byte[] byteMerger(byte[] byte_1, byte[] byte_2){  
			 byte[] byte_3 = new byte[byte_1.Length+byte_2.Length];  
			 Java.Lang.JavaSystem.Arraycopy(byte_1, 0, byte_3, 0, byte_1.Length);  
			 Java.Lang.JavaSystem.Arraycopy(byte_2, 0, byte_3, byte_1.Length, byte_2.Length);  
			 return byte_3;  
			}  
	}
}
