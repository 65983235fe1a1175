/*
 * Parses and analyzes IPv4 addresses held as text. It cleans dotted addresses, extracts or strips
 * a "/prefix" suffix and converts between dotted form and a 32-character string of '0'/'1' bits.
 * From that bit string and a prefix length it derives network, broadcast and host-range values, so
 * maskbits must not exceed the string's length. ip_getbroadcast and ip_getnetwork return bit
 * strings that binary_to_ip turns back into dotted form.
 */
using System;

namespace dorsaTor
{
	class ClassIpTools
	{
		public ClassIpTools()
		{
		}
	
		public string check_ip_format(string input)
		{
			//Checks if input IP address is valid
			string ip = "";
			for(int i=0;i<input.Length;i++)
			{
				char c = input[i];
				if((c>='0' && c<='9') || c=='.')
				{
					ip = ip + c;
				}
			}
			if(ip == "")
			{
				ip = "0.0.0.0";
			}
			string buffer = "";
			string localbuffer = "";
			int gotdots = 0;
			int counter = 0;
			for(gotdots=0;gotdots<4;gotdots++)
			{
				for(;counter<ip.Length && ip[counter] != '.';counter++)
				{
					localbuffer = localbuffer + ip[counter];
				}
				if(localbuffer == "")
				{
					localbuffer = "0";
				}
				try
				{
					if(Convert.ToInt64(localbuffer) >255)
					{
						localbuffer = "255";
					}
				}
				catch
				{
					localbuffer = "255";
				}
				buffer = buffer + localbuffer;
				if(gotdots <3)
				{
					buffer = buffer + ".";
				}
				localbuffer = "";
				// Steps over the dot that ended the field.
				counter ++;
			}
			ip = buffer;
			return ip;
		}
		
		
		public string get_cidr(string input)
		{
			//This will check if input has any /numbers in it, return it (from 1-30)
			//otherwise return an empty string
			
			if(input.Contains("/"))
			{
				string temp = "";
				string result = "";
				int index = input.LastIndexOf("/");
				if(index<input.Length)
				{
					temp = input.Substring(index+1,input.Length-index-1);
					for(int i=0;i<temp.Length;i++)
					{
						char c = temp[i];
						if(c>='0' && c<='9')
						{
							result = result + c;
						}
					}
					// Digits after the last slash are clamped to 1..30, and an overflowing number
					// counts as over 30. So "/24" gives "24", "/33" gives "30" and "/0" gives "1",
					// while a slash with no digits after it gives an empty string.
					if(result.Length > 0)
					{
						try
						{
							if(Convert.ToInt64(result) >30)
							{
								result = "30";
							}
						}
						catch
						{
							result = "30";
						}
						if(Convert.ToInt64(result)<1)
						{
							result = "1";
						}
					}
				}
				return result;
			}
			return "";
		}
			

		public string trim_cidr(string input)
		{
			//This will check if input has any /numbers in it, and remove it
			//return trimmed string
			
			if(input.Contains("/"))
			{
				string result = "";
				int index = input.LastIndexOf("/");
				if(index<input.Length)
				{
					result = input.Substring(0,index);
				}
				return result;
			}
			return (input);
		}		

		public string ip_to_binary(string input)
		{
			string result = "";
			string temp = "";

			for(int i=0;i<=input.Length;i++)
			{
				if((i==input.Length) || (input[i] == '.'))
				{
					int num = Convert.ToInt16(temp);
					temp = Convert.ToString(num,2);
					ClassAlphanumTools cat = new ClassAlphanumTools();
					temp = cat.extend_bin(temp,8);
					result = result + temp;
					temp = "";
				}
				else
				{
					temp = temp + input[i];
				}
			}
			return result;
		}
		
		public string binary_to_ip(string input)
		{
			string result = "";
			int num = 0;
			for(int i=0;i<4;i++)
			{
				num = Convert.ToInt16(input.Substring(i*8,8),2);
				if(i >0)
				{
					result = result + ".";
				}
				result = result + Convert.ToString(num);
			}
			return result;
		}
		
		public string ip_getbroadcast(string host,int maskbits)
		{
			string result = "";
			string hostname = "";
			string ones = "";

			// Keeps the first maskbits bits as the network part and sets every remaining bit to 1.
			// The result stays a bit string.
			hostname = host.Substring(0,maskbits);
			for(int i=maskbits;i<32;i++)
			{
				ones = ones + "1";
			}

			result = hostname + ones;

			return result;
		}
		
		public string ip_getnetwork(string host,int maskbits)
		{
			string result = "";
			string hostname = "";
			string zeros = "";

			// Splits the bits the same way as ip_getbroadcast, but sets the host bits to 0.
			hostname = host.Substring(0,maskbits);
			for(int i=maskbits;i<32;i++)
			{
				zeros = zeros + "0";
			}

			result = hostname + zeros;

			return result;
		}
		
		public string ip_gethosts(string host,int maskbits)
		{
			string result = "";
			string hostname = "";
			string hostsfirst = "";
			string hostslast = "";

			hostname = host.Substring(0,maskbits);
			hostsfirst = hostname;
			hostslast = hostname;

			for(int i=maskbits;i<31;i++)
			{
				hostsfirst = hostsfirst + "0";
			}			
			hostsfirst = hostsfirst + "1";

			for(int i=maskbits;i<31;i++)
			{
				hostslast = hostslast + "1";
			}
			hostslast = hostslast + "0";
			
			result = binary_to_ip(hostsfirst) + " - " + binary_to_ip(hostslast);
			
			return result;
		}
		
		public bool ip_verifyhost(string host,int maskbits)
		{
			string hostname = "";
			string hostsfirst;
			string hostslast;
			
		

			hostname = host.Substring(0,maskbits);
			hostsfirst = hostname;
			hostslast = hostname;

			for(int i=maskbits;i<31;i++)
			{
				hostsfirst = hostsfirst + "0";
			}			
			hostsfirst = hostsfirst + "1";

			for(int i=maskbits;i<31;i++)
			{
				hostslast = hostslast + "1";
			}
			hostslast = hostslast + "0";
			
			// Int64 keeps a 32-bit value with its top bit set positive. True means the address
			// lies strictly between the network and broadcast addresses.
			if(Convert.ToInt64(host,2)>=Convert.ToInt64(hostsfirst,2) && Convert.ToInt64(host,2) <= Convert.ToInt64(hostslast,2))
			{
				return true;
			}
			return false;
		}

		public long ip_gethosts_no(int maskbits)
		{
			// The leading "0" keeps the string non-empty when maskbits is 32. The result is
			// 2^(32-maskbits)-2, so 24 bits gives 255-1 = 254, and 31 or 32 bits give 0.
			string buf = "0";
			long result = 0;
			for(int i=maskbits;i<32;i++)
			{
				buf = buf + "1";
			}
			result = Convert.ToInt64(buf,2) - 1;
			if(result <0)
			{
				result = 0;
			}
			return result;
		}

		public string ip_mask2bits(string mask)
		{
			string result = "0";
			int sum = 0;
			string binmask = "";
			binmask = ip_to_binary(mask);
			for(int i=0;i<binmask.Length;i++)
			{
				if(binmask[i] == '1')
				{
					sum ++;
				}
			}
			result = Convert.ToString(sum);
			return result;
		}

		public string ip_bits2mask(string stringbits)
		{
			string result = "";
			int bits = Convert.ToInt16(stringbits);
			string binmask = "";
			for(int i=0;i<bits;i++)
			{
				binmask = binmask + "1";
			}
			for(int i=bits;i<32;i++)
			{
				binmask = binmask + "0";
			}
			result = binary_to_ip(binmask);
			return result;
		}

		public long calculate_subnets(int maskbits,int networkbits)
		{
			long result = 1;
			// The count is 2^(maskbits-networkbits): 26 against 24 gives binary "11" = 3, plus 1 =
			// 4. A mask no longer than the network gives 1.
			if(maskbits > networkbits)
			{
				string b = "";
				for(int i=0;i<maskbits-networkbits;i++)
				{
					b = b+"1";
				}
				result = Convert.ToInt64(b,2)+1;
			}
			else
			{
				result = 1;
			}
			return result;
		}
					
		public string dots2zeros(string dotip)
		{
			string result = "";
			string local = "";
			dotip = dotip + ".";
			for(int i=0;i<dotip.Length;i++)
			{
				if(dotip[i] != '.')
				{
					local = local + dotip[i];
				}
				else
				{
					for(int j=local.Length;j<3;j++)
					{
						result = result+"0";
					}
					result = result + local;
					local = "";
				}
			}
			return (result);
		}
	}
}
