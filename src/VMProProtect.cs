/*
 * Scrambles text against a password and restores it, checks a byte array for one application code
 * and reads an install path from the registry. Encrypt and Decrypt both go through fnGarble and
 * differ only in converting to or from hex.
 */
using System;
using System.Runtime.CompilerServices;
using System.Timers;
using Bralerio.Shared;
using Microsoft.VisualBasic;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace Bralerio.Shared.VMGold.MI
{
	public class VMProProtect
	{
		#region "   Variables  "

		private static string vmProPath;

		#endregion

		#region Constructor

		public VMProProtect()
		{

		}

		#endregion

		#region Methods

		/// <summary>
		/// XORs Strg with Pass, writes each character code plus 10 as two hex digits, and prefixes
		/// the hex length padded to three digits. For "A" (65) with password "B" (66), 65 XOR 66 is
		/// 3, plus 10 is 13, hex "0D", giving "0020D". Any failure returns "".
		/// </summary>
		public string Encrypt(string Pass, string Strg)
		{
			string functionReturnValue = "";
			try
			{
				string enStr = null;
				string xStr = null;
				int i = 0;

				Strg = fnGarble(Pass, Strg);

				xStr = "";
				for (i = 1; i <= Strings.Len(Strg); i++)
				{
					enStr = Conversion.Hex(Strings.Asc(Strings.Mid(Strg, i, 1)) + 10);
					if (Strings.Len(enStr) == 1)
					{
						enStr = "0" + enStr;
					}
					xStr = xStr + enStr;
				}

				xStr = Strings.Format(Strings.Len(xStr), "000") + xStr;

				functionReturnValue = xStr;
			}
			catch
			{
				functionReturnValue = "";
			}
			return functionReturnValue;
		}

		public string Decrypt(string Pass, string Strg)
		{
			string functionReturnValue = null;

			try
			{
				int i = 0;
				string code = null;
				string deStr = null;

				if (Strg == "")
				{
					functionReturnValue = "";
					return functionReturnValue;
				}

				// Reads the three-digit length and takes that many hex characters from position 4,
				// undoing the +10 pair by pair. "0020D" gives code 3, which fnGarble turns back
				// into "A".
				code = Strings.Mid(Strg, 4, Convert.ToInt32(Conversion.Val(Strings.Left(Strg, 3))));
				Strg = "";
				for (i = 1; i <= Strings.Len(code); i += 2)
				{
					string tnStr = Strings.Mid(code, i, 2);
					Strg = Strg + Strings.Chr(Convert.ToInt32(Conversion.Val("&H" + tnStr) - 10));
				}

				deStr = fnGarble(Pass, Strg);

				functionReturnValue = deStr;
			}
			catch
			{
				functionReturnValue = "";
			}
			return functionReturnValue;
		}

		/// <summary>
		/// XOR is its own inverse, so the same call encodes and decodes. g walks the password from
		/// 1 and wraps after its last character. An empty password makes Asc throw, and the catch
		/// returns "".
		/// </summary>
		string fnGarble(string Pass, string Strg)
		{
			int i = 0;
			int g = 0;
			string X = null;
			string fnStr = "";

			try
			{
				g = 1;
				for (i = 1; i <= Strings.Len(Strg); i++)
				{
					int LPass = Strings.Asc(Strings.Mid(Pass, g, 1));
					g = g + 1;
					if (g > Strings.Len(Pass))
					{
						g = 1;
					}
					X = Strings.Chr(Strings.Asc(Strings.Mid(Strg, i, 1)) ^ LPass).ToString();
					fnStr = fnStr + X;
				}
			}
			catch
			{
				fnStr = "";
			}
			return fnStr;
		}

		/// <summary>
		/// Returns true when any byte equals ApplicationName.PremiumAssistPro converted to a byte;
		/// a null array gives false.
		/// </summary>
		public bool IsVMProInstalled(byte[] vmpro)
		{
			bool functionReturnValue = false;

			if (vmpro == null)
				return functionReturnValue;

            byte entryPoint = Convert.ToByte(ApplicationName.PremiumAssistPro);

			for (int i = 0; i < vmpro.Length; i++)
			{
				if (vmpro[i] == entryPoint)
				{
					functionReturnValue = true;
					return functionReturnValue;
				}
			}
			return functionReturnValue;
		}

		/// <summary>
		/// vmProPath is static, so when the key is missing this returns whatever an earlier call on
		/// any instance found, or null.
		/// </summary>
		public string GetVMProPath()
		{
            Microsoft.Win32.RegistryKey RK = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Bralerio\\Visual LIC", true);
            if (RK != null)
            {
                vmProPath = RK.GetValue("path").ToString();
            }
            return vmProPath;
		}

		#endregion

	}
}
