/*
 * Cleans and clamps input values, converts between bool, number and text forms, and translates
 * between space-separated hex octets and text packed at 7 bits per character. Both packing methods
 * work on strings of '0'/'1' characters. Each turns its input into such a string, regroups the
 * bits between 8-bit and 7-bit units, then renders the result, padding every piece with
 * extend_bin. The class has no fields, so its methods share no state and can be called in any
 * order.
 */
using System;

namespace dorsaTor
{
	internal class ClassAlphanumTools
	{
		/// <summary>
		/// Left-pads with zeros only up to digits, so ("101",8) gives "00000101". An input already
		/// that long or longer comes back unchanged, so ("101",2) gives "101".
		/// </summary>
		public string extend_bin(string input,int digits)
		{
			//Extends input binary string to specified length in zeros (bits).
			string result = "";
			while((result.Length+input.Length) < digits)
			{
				result = result + "0";
			}
			return (result + input);
		}
		
		public string check_digits(string input)
		{
			//only allow 0-9 chars
			string ip = "";
			for(int i=0;i<input.Length;i++)
			{
				char c = input[i];
				if((c>='0' && c<='9'))
				{
					ip = ip + c;
				}
			}
			if(ip == "")
			{
				ip = "0";
			}
			return (ip);
		}
		
		public string check_hexa(string input)
		{
			//only allow 0-9,A-F,chars
			string ip = "";
			for(int i=0;i<input.Length;i++)
			{
				char c = input[i];
				// Lowercase a-f is dropped here, not converted.
				if((c>='0' && c<='9') || (c>='A' && c<='F'))
				{
					ip = ip + c;
				}
			}
			if(ip == "")
			{
				ip = "0";
			}
			return (ip);
		}
		
		/// <summary>
		/// Clamps into 0..maximum: (300,255) gives 255 and (-4,255) gives 0.
		/// </summary>
		public int check_max(int input,int maximum)
		{
			//return the lower from input and maximum
			int result = input;
			if(input > maximum)
			{
				result = maximum;
			}
			if(input < 0)
			{
				result = 0;
			}
			return (result);
		}
		
		public long check_long_max(long input,long maximum)
		{
			//return the lower from input and maximum
			long result = input;
			if(input > maximum)
			{
				result = maximum;
			}
			if(input < 0)
			{
				result = 0;
			}
			return (result);
		}
		public int check_min(int input,int minimum)
		{
			//return the bigger from input and minimum
			int result = input;
			if(input < minimum)
			{
				result = minimum;
			}
			return (result);
		}
		
		public string bool_to_yesno(bool input, bool uppercase)
		{
			//converts True,False to yes/no
			string result = "";
			if(input == true)
			{
				result = "yes";
			}
			else
			{
				result = "no";
			}
			if(uppercase == true)
			{
				result = result.ToUpper();
			}
			return (result);
		}

		public string hex7bit_to_ascii7bit(string input)
		{
			string bin = "";
			string bin2 = "";
			string temp = "";
			string hexby = "";
			string binby = "";
			string result = "";
			// The extra trailing space makes sure the space test below flushes the final hex
			// group.
			input = input+" "; //+1 space char
			int i=0;
			for(i=0;i<input.Length;i++)
			{
				// A run of hex characters with no spaces is cut into two-character octets, so
				// "ABC" yields the octets 0xAB and 0x0C.
				if(input[i] != ' ' && hexby.Length <2)
				{
					hexby = hexby + input[i];
				}
				if(hexby.Length == 2 || i==input.Length-1 || input[i] == ' ')
				{
					if(hexby.Length >0)
					{
						temp = Convert.ToString(Convert.ToInt16(hexby,16),2);
						hexby = "";
						temp = this.extend_bin(temp,8);
						bin = bin + temp;
					}
				}
			}
			temp = "";
			string prepend = "";
			string appendix = "";
			int byteindex = 1;
			binby = "";
			// Unpacks 7-bit characters with the least significant bits first. At byteindex k, the
			// octet's low 8-k bits go above the k bits carried in appendix from the previous octet
			// to make one character, and the octet's top k bits are carried on.
			for(i=0;i<bin.Length;i+=8)
			{
				binby = bin.Substring(i,8);
				prepend = binby.Substring(0,byteindex);
				temp = binby.Substring(byteindex,8-byteindex)+appendix;
				bin2 = bin2 + temp;
				byteindex ++;
				// After the seventh octet, the seven carried bits form a whole eighth character.
				// So every seven octets yield eight characters, and the carry starts over.
				if(byteindex>7)
				{
					bin2 = bin2 + prepend;
					appendix = "";
					prepend = "";
					byteindex = 1;
				}
				else
				{
					appendix = prepend;
					prepend = "";
				}
				
			}
			// Bits left over after the last octet become one more character unless they are all
			// zero, which keeps padding from showing up as a NUL. For example, "41" gives 'A' plus
			// a zero carry bit that is dropped.
			if(appendix.Length>0)
			{
				appendix = this.extend_bin(appendix, 7);
				if(appendix != "0000000")
				{
					bin2 = bin2 + appendix;
				}
			}
			int c=0;
			for(i=0;i<bin2.Length;i+=7)
			{
				temp = bin2.Substring(i,7);
				c = Convert.ToInt16(temp,2);
				// Codes outside 32..126 are written as a marker, so 13 becomes "<char13>".
				if(c < 32 || c>126)
				{
					result = result + "<char" + Convert.ToString(c) + ">";
				}
				else
				{
					result = result+(char)c;
				}
			}
			
			return result;
		}

		public string check_7bit_hex_string(string input)
		{
			//allow only AB34 and space"_"
			string result = "";
			input = input.ToUpper();
			for(int i=0;i<input.Length;i++)
			{
				char c = input[i];
				if(c == ' ' || (c>='0' && c<='9') || (c>='A' && c<='F'))
				{
					result = result + c;
				}
			}
			return result;
		}

		public string ascii7bit_to_hex7bit(string input)
		{
			string bin = input;
			string bin2 = "";
			string temp = "";
			int i=0;
			string toconvert = "";
			// Each character becomes 7 bits, which fits only character codes below 128.
			for(i=0;i<bin.Length;i++)
			{
				temp = Convert.ToString((int)bin[i],2);
				temp = this.extend_bin(temp, 7);
				bin2 = bin2 + temp;
			}
			temp = "";
			string appendix = "";
			string leftover = "";
			int byteindex = 0;
			string prepend = "";
			string hexstring = "";
			// Packs septets into octets. At byteindex k, the septet's low k bits go above the 7-k
			// bits left over from the previous septet to form one octet, and its high 7-k bits are
			// kept for the next one. At byteindex 0 nothing is emitted, so eight characters make
			// seven octets before byteindex wraps from 7 to 0.
			for(i=0;i<bin2.Length;i+=7)
			{
				temp = bin2.Substring(i,7);
				prepend = temp.Substring(7-byteindex,byteindex);
				leftover = temp.Substring(0,7-byteindex);
				toconvert = prepend+appendix;
				appendix = leftover;
				leftover = "";
				byteindex ++;
				if(byteindex > 7)
				{
					byteindex = 0;
				}
				if(toconvert.Length > 0)
				{
					toconvert = this.extend_bin(toconvert,8);
				}
				hexstring = hexstring + toconvert;
			}
			if(appendix.Length > 0)
			{
				toconvert = this.extend_bin(appendix,8);
			}
			// The last leftover bits become a final octet unless they pad out to all zeros.
			if(appendix.Length > 0 && toconvert != "00000000")
			{
				hexstring = hexstring + toconvert;
			}
			string digit;
			string result = "";
			for(i=0;i<hexstring.Length;i+=8)
			{
				toconvert = hexstring.Substring(i,8);
				// Octets are printed in hex with no leading zero, so 0x06 comes out as "6". "A"
				// encodes to "41".
				digit = Convert.ToString(Convert.ToInt16(toconvert,2),16);
				result = result + digit + " ";
			}
			
			result = result.ToUpper();
			result = result.Trim();
			return result;
		}
		
		public bool int_to_bool(int i)
		{
			bool b = false;
			if(i>0)
			{
				b=true;
			}
			
			return b;
		}
		
		public bool string_to_bool(string s)
		{
			bool b = false;
			int i=0;
			// Empty text is read as 0. Other text must parse as an Int32, and only values above
			// zero give true, so "-3" gives false.
			if(s.Length < 1)
			{
				s = "0";
			}
			i = Convert.ToInt32(s);
			if(i>0)
			{
				b=true;
			}
			return b;
		}
		
		public int bool_to_int(bool b)
		{
			//returns 1 for True,0 for False
			int i = 0;
			if(b==true)
			{
				i=1;
			}
			return i;
		}
		
		public string bool_to_stringnumber(bool b)
		{
			//returns 1 for True,0 for False
			string s = "";
			if(b==true)
			{
				s="1";
			}
			else
			{
				s="0";
			}
			return s;
		}
	}
}
