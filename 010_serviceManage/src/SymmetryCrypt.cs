/*
 * Encrypts and decrypts strings in two ways: with a .NET symmetric algorithm picked at
 * construction, giving Base64 text, and with a reversible character mix, giving hex text.
 * EncryptString and DecryptString both derive the key and the IV from the one stored key string,
 * fitted to the algorithm's sizes, so text decrypts only under an instance built with the same
 * algorithm and key.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace service_Manage
{
	public sealed class SymmetryCrypt
	{
		public enum SymmetryProvEnum: int
		{
			DES = 0,
			RC2 = 1,
			Rijndael = 2,
		}
		private SymmetricAlgorithm mobjCryptoService;
		private string Key;
		public SymmetryCrypt()
		{
			mobjCryptoService = new RijndaelManaged();
			Key = "SECRET_KEY_PLACEHOLDER";
		}
		public SymmetryCrypt(string strKey)
		{
			mobjCryptoService = new RijndaelManaged();
			// The caller's text goes in front of the built-in key string, so after fitting only
			// its leading characters may count.
			Key = strKey + "SECRET_KEY_PLACEHOLDER";
		}
		public SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum NetSelected)
		{
			switch (NetSelected)
			{
				case SymmetryCrypt.SymmetryProvEnum.DES:
				{
					mobjCryptoService = new DESCryptoServiceProvider();
					break;
				}
				case SymmetryCrypt.SymmetryProvEnum.RC2:
				{
					mobjCryptoService = new RC2CryptoServiceProvider();
					break;
				}
				case SymmetryCrypt.SymmetryProvEnum.Rijndael:
				{
					mobjCryptoService = new RijndaelManaged();
					break;
				}
				// Unlisted values fall back to Rijndael.
				default:
				{
					mobjCryptoService = new RijndaelManaged();
					break;
				}
			}
			Key = "SECRET_KEY_PLACEHOLDER";
		}
		/// <summary>
		/// Generates a key only to learn the algorithm's key length, then cuts or space-pads strKey
		/// to that length and returns its ASCII bytes; e.g. five characters for DES's 8-byte key
		/// gain three spaces.
		/// </summary>
		private Byte[] GetSecretKey(string strKey)
		{
			Byte[] Key = new byte[] {};
			Int32 L = default(Int32);
			mobjCryptoService.GenerateKey();
			Key = mobjCryptoService.Key;
			L = Key.Length;
			if (strKey.Length > L)
			{
				strKey = strKey.Substring(0, L);
			}
			else if (strKey.Length < L)
			{
				strKey = strKey.PadRight(L, ' ');
			}
			return ASCIIEncoding.ASCII.GetBytes(strKey);
		}
		/// <summary>
		/// Same fitting as GetSecretKey, against the IV length (16 bytes for Rijndael, 8 for DES
		/// and RC2).
		/// </summary>
		private Byte[] GetInitIV(string strIV)
		{
			Byte[] Key = new byte[] {};
			Int32 L = default(Int32);
			mobjCryptoService.GenerateIV();
			Key = mobjCryptoService.IV;
			L = Key.Length;
			if (strIV.Length > L)
			{
				strIV = strIV.Substring(0, L);
			}
			else if (strIV.Length < L)
			{
				strIV = strIV.PadRight(L, ' ');
			}
			return ASCIIEncoding.ASCII.GetBytes(strIV);
		}
		public string EncryptString(string encryptString)
		{
			Byte[] encryptBytes = Encoding.UTF8.GetBytes(encryptString);
			MemoryStream ms = new MemoryStream();
			mobjCryptoService.Key = GetSecretKey(Key);
			mobjCryptoService.IV = GetInitIV(Key);
			ICryptoTransform ICryptoTransform = mobjCryptoService.CreateEncryptor();
			CryptoStream cs = new CryptoStream(ms, ICryptoTransform, CryptoStreamMode.Write);
			cs.Write(encryptBytes, 0, encryptBytes.Length);
			// Writes the padded final block, without which the last partial block would be lost.
			cs.FlushFinalBlock();
			ms.Close();
			Byte[] retnByte = ms.ToArray();
			ms.Flush();
			string retnStr = Convert.ToBase64String(retnByte);
			return retnStr;
		}
		public string DecryptString(string decryptString)
		{
			try
			{
				Byte[] encryptBytes = Convert.FromBase64String(decryptString);
				MemoryStream ms = new MemoryStream(encryptBytes, 0, encryptBytes.Length);
				mobjCryptoService.Key = GetSecretKey(Key);
				mobjCryptoService.IV = GetInitIV(Key);
				ICryptoTransform ICryptoTransform = mobjCryptoService.CreateDecryptor();
				CryptoStream cs = new CryptoStream(ms, ICryptoTransform, CryptoStreamMode.Read);
				StreamReader sr = new StreamReader(cs);
				return sr.ReadToEnd();
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Each character plus 3 is XORed with a number from key digits Bno and Bno+1, then written
		/// as two hex digits; e.g. 'A' (65) becomes 68, and key digits '1','2' give 12, so 68 XOR
		/// 12 = 72, written "48".
		/// </summary>
		public string My_JiaMi(string oldCode)
		{
			string newCode = "";
			string KeyCode = "MIX_KEY_PLACEHOLDER";
			Char Chr1 = '0';
			int StrNo = 0;
			int Bno = 0;
			while (Bno < oldCode.Length)
			{
				Chr1 = (Char)(oldCode[Bno] + 3);
				Char Chr2 = (Char)((KeyCode[Bno] - 48) * 10 + (KeyCode[Bno + 1] - 48));
				StrNo = Chr1 ^ Chr2;
				string StrChr = StrNo.ToString("X");
				if (StrChr.Length < 2)
				{
					StrChr = "0" + StrChr;
				}
				newCode = newCode + StrChr;
				Bno++;
			}
			return newCode;
		}
		public string My_JieMi(string oldCode)
		{
			string newCode = "";
			string KeyCode = "MIX_KEY_PLACEHOLDER";
			Char StrChr = '0';
			int StrNo = 0;
			int Bno = 0;
			// Reads two hex digits per character, XORs with the same key number and subtracts 3.
			while (Bno < oldCode.Length / 2)
			{
				StrNo = int.Parse(oldCode.Substring(Bno * 2, 2), System.Globalization.NumberStyles.HexNumber);
				Char Chr1 = (Char)((KeyCode[Bno] - 48) * 10 + (KeyCode[Bno + 1] - 48));
				StrNo = (StrNo ^ Chr1) - 3;
				StrChr = (Char)StrNo;
				newCode = newCode + Convert.ToString(StrChr);
				Bno++;
			}
			return newCode;
		}
	}
}
