/*
 * Encrypts and decrypts text, in-memory streams and files with symmetric ciphers keyed from a
 * caller's string. GetByteKeys64 builds an 8-byte key that Encrypt and Decrypt use with DES.
 * GetByteKeys256 builds a 24-byte key that the 256 methods use with Rijndael. Each cipher is
 * paired with a fixed IV field sized to its block, and the instance holds no other state. Text
 * goes in as UTF-8 and comes out as Base64, so a value can only be read back by the counterpart of
 * the method that produced it, under the same key. The file methods open both files, run the
 * stream methods and write the buffered result.
 */
using System;
using System.Security;
using System.Text;
using System.Security.Principal;
using System.Security.Cryptography;
using System.IO;

namespace Bralerio.Shared
{
	/// <summary>
	/// This class can be used for encryption and decryption.
	/// This class enables to use different encryption methods.
	/// Public methods without methods (.64 / .256) will use defalut encrption method.
	/// </summary>
	internal class Security
	{
		#region Variable Declaration

		/// <summary>
		/// Sixteen bytes, matching Rijndael's default 128-bit block, which is the IV length the 256
		/// methods pass to CreateEncryptor and CreateDecryptor.
		/// </summary>
		private readonly byte[] VECTOR_IV_256 = {0x00, 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00 , 0x00};
		/// <summary>
		/// GetByteKeys256 appends this to the caller's key and then cuts the result to 24
		/// characters. With at least 24 characters here, that Substring never runs short, however
		/// short the key.
		/// </summary>
		private readonly string SEED_KEY_BASE = "REPLACE_WITH_24CHAR_SEED" ; //Make sure this string always has 24 chars
		/// <summary>
		/// Eight bytes, the DES block size, used by Encrypt and Decrypt.
		/// </summary>
		private readonly byte[] VECTOR_IV_64 = {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};

		#endregion

		#region Constructor

		internal Security()
		{
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Trims and upper-cases the key, appends SEED_KEY_BASE and keeps the first 24 characters.
		/// For example " abc " becomes "ABC" followed by the first 21 seed characters. A key of 24
		/// or more characters ignores the seed and anything past its 24th character. ASCII text
		/// gives 24 bytes, while characters needing several UTF-8 bytes make the array longer, and
		/// RijndaelManaged then rejects the key size. A null key throws from Trim.
		/// </summary>
		private byte[] GetByteKeys256(string strKey)
		{
			System.Text.UTF8Encoding utf8 =null;
			byte[] bteKey = null;
			try
			{
				utf8 = new UTF8Encoding();
				strKey = strKey.Trim().ToUpper();
				strKey = strKey + SEED_KEY_BASE;
				strKey = strKey.Substring(0,24); 
				bteKey = utf8.GetBytes(strKey);
				return bteKey;
			}
			catch
			{
				throw;
			}
			finally
			{
				utf8 = null;
			}
		}
		
		/// <summary>
		/// Trims, upper-cases, pads with spaces to 8 characters and cuts to 8. "key" becomes "KEY"
		/// plus five spaces, and "longpassword" becomes "LONGPASS". Keys that agree in their first
		/// eight characters after trimming and upper-casing therefore give the same cipher.
		/// </summary>
		private byte[] GetByteKeys64(string strKey)
		{
			System.Text.UTF8Encoding utf8 =null;
			byte[] bteKey = null;
			try
			{
				utf8 = new UTF8Encoding();
				strKey = strKey.Trim().ToUpper();
				strKey = strKey.PadRight(8,' ');
				strKey = strKey.Substring(0,8); 
				bteKey = utf8.GetBytes(strKey);
				return bteKey;
			}
			catch
			{
				throw;
			}
			finally
			{
				utf8 = null;
			}
		}
		#endregion
	
		#region Public 64 Bit Encryption Methods

		internal string Encrypt64(string strKey, string strString)
		{
			try
			{
				return this.Encrypt(strKey,strString);
			}
			catch
			{
				throw;
			}
		}
 
		internal string Decrypt64(string strKey, string strString)
		{
			try
			{
				return this.Decrypt(strKey,strString);
			}
			catch
			{
				throw;
			}
		}
		
		#endregion

		#region Public Bit Seperated Encryption Methods

		/// <summary>
		/// DES-encrypts the UTF-8 bytes of strString. The default PKCS7 padding always adds one to
		/// eight bytes, so even an empty string gives one 8-byte block, which becomes 12 Base64
		/// characters.
		/// </summary>
		internal string Encrypt(string strKey, string strString)
		{
			System.Text.UTF8Encoding utf8 =null;
			byte[] bteKey = null;
			byte[] bteString = null;
			MemoryStream memStream = null;
			CryptoStream crptStream = null;
			SymmetricAlgorithm symAlgorithm = null;
			string strEncrypt = "";
			try
			{
				bteKey = this.GetByteKeys64(strKey);
				utf8 = new UTF8Encoding();
				bteString = utf8.GetBytes(strString);
				memStream = new MemoryStream();
				symAlgorithm = new DESCryptoServiceProvider();
				crptStream = new CryptoStream(memStream, symAlgorithm.CreateEncryptor(bteKey, this.VECTOR_IV_64), CryptoStreamMode.Write);
				crptStream.Write(bteString, 0, bteString.Length);
				// Writes the final padded block; without it memStream would lack the last block
				// and the result could not be decrypted.
				crptStream.FlushFinalBlock();
				strEncrypt =Convert.ToBase64String(memStream.ToArray()); 
				return strEncrypt;
			}
			catch
			{
				throw;
			}
			finally
			{
				utf8 = null;
				bteKey = null;
				bteString = null;
				memStream = null;
				symAlgorithm = null;
				crptStream = null;
			}			
		}
 
		/// <summary>
		/// Reverses Encrypt. Text that is not valid Base64 throws FormatException, and a wrong key
		/// usually surfaces as a CryptographicException when FlushFinalBlock checks the padding.
		/// </summary>
		internal string Decrypt(string strKey, string strString)
		{
			System.Text.UTF8Encoding utf8 =null;
			byte[] bteKey = null;
			byte[] bteString = null;
			MemoryStream memStream = null;
			string strDecrypt = "";
			SymmetricAlgorithm symAlgorithm =  null;
			CryptoStream crptStream = null;
			try
			{
				bteKey = this.GetByteKeys64(strKey);
				utf8 = new UTF8Encoding();
				bteString = Convert.FromBase64String(strString); 
				memStream = new MemoryStream();
				symAlgorithm = new DESCryptoServiceProvider();
				crptStream = new CryptoStream(memStream, symAlgorithm.CreateDecryptor(bteKey, this.VECTOR_IV_64), CryptoStreamMode.Write);
				crptStream.Write(bteString, 0, bteString.Length);
				crptStream.FlushFinalBlock();
				strDecrypt=utf8.GetString(memStream.ToArray());
				return strDecrypt;
			}
			catch
			{
				throw;
			}
			finally 
			{
				utf8 = null;
				bteKey = null;
				bteString = null;
				memStream = null;
				symAlgorithm = null;
				crptStream = null;
			}
		}		

		#endregion

		#region Public 256 Bit Encryption Methods

		/// <summary>
		/// Rijndael counterpart of Encrypt using the 24-byte key and 16-byte block, so an empty
		/// string yields 16 bytes, or 24 Base64 characters. Only Decrypt256 can read its output.
		/// </summary>
		internal string Encrypt256(string strKey, string strString)
		{
			System.Text.UTF8Encoding utf8 =null;
			byte[] bteKey = null;
			byte[] bteString = null;
			MemoryStream memStream = null;
			CryptoStream crptStream = null;
			string strEncrypt = "";
			SymmetricAlgorithm symAlgorithm =  null;
			try
			{
				bteKey = this.GetByteKeys256(strKey);
				utf8 = new UTF8Encoding();
				bteString = utf8.GetBytes(strString);
				memStream = new MemoryStream();
				symAlgorithm = new RijndaelManaged();
				crptStream = new CryptoStream(memStream, symAlgorithm.CreateEncryptor(bteKey, this.VECTOR_IV_256), CryptoStreamMode.Write);
				crptStream.Write(bteString, 0, bteString.Length);
				crptStream.FlushFinalBlock();
				strEncrypt = Convert.ToBase64String(memStream.ToArray()); 
				return strEncrypt;
			}
			catch
			{
				throw;
			}
			finally 
			{
				utf8 = null;
				bteKey = null;
				bteString = null;
				memStream = null;
				symAlgorithm = null;
				crptStream = null;
			}		
		}

		internal string Decrypt256(string strKey, string strString)
		{
			System.Text.UTF8Encoding utf8 =null;
			byte[] bteKey = null;
			byte[] bteString = null;
			MemoryStream memStream = null;
			CryptoStream crptStream = null;
			string strDecrypt = "";
			SymmetricAlgorithm symAlgorithm = null;
			try
			{
				bteKey = this.GetByteKeys256(strKey);
				utf8 = new UTF8Encoding();
				bteString = Convert.FromBase64String(strString); 
				memStream = new MemoryStream();
				symAlgorithm = new RijndaelManaged();
				crptStream = new CryptoStream(memStream, symAlgorithm.CreateDecryptor(bteKey, this.VECTOR_IV_256), CryptoStreamMode.Write);
				crptStream.Write(bteString, 0, bteString.Length);
				crptStream.FlushFinalBlock();
				strDecrypt = utf8.GetString(memStream.ToArray());
				return strDecrypt;
			}
			catch
			{
				throw;
			}
			finally
			{
				utf8 = null;
				bteKey = null;
				bteString = null;
				memStream = null;
				symAlgorithm = null;
				crptStream = null;
			}		
		}

		#endregion

		#region Encryption methods for Streams

		/// <summary>
		/// Encrypts all of inputStream into a new MemoryStream. Position is reset to 0 first, so
		/// the input must be seekable, and the whole result is held in memory. The CryptoStream is
		/// left open because closing it would also close memStream. The returned stream is
		/// positioned at its end, so callers seek to 0 or use WriteTo, as EncryptFile256 does.
		/// </summary>
		internal MemoryStream EncryptStream256(string strKey, Stream inputStream)
		{
			byte[] bteKey = null;
			MemoryStream memStream = null;
			byte[] bteBuffer = null;
			int intReadCount = 0;
			SymmetricAlgorithm symAlgorithm = null;
			CryptoStream crptStream = null;
			try
			{
				bteBuffer = new byte[1000];
				bteKey = this.GetByteKeys256(strKey);
				memStream = new MemoryStream();
				symAlgorithm = new RijndaelManaged();
				crptStream = new CryptoStream(memStream, symAlgorithm.CreateEncryptor(bteKey, this.VECTOR_IV_256), CryptoStreamMode.Write);
				inputStream.Position = 0;
				// CryptoStream buffers partial blocks itself, so the 1000-byte chunks need not
				// line up with the 16-byte block.
				while((intReadCount=inputStream.Read(bteBuffer,0,1000)) >0)
				{
					crptStream.Write(bteBuffer,0,intReadCount);
				}
				crptStream.FlushFinalBlock();
				memStream.Flush();
				return memStream;
			}
			catch
			{
				throw;
			}
			finally
			{
				bteKey = null;
                symAlgorithm = null;
				crptStream = null;
				bteBuffer = null;
			}
		}

		/// <summary>
		/// Inverse of EncryptStream256 under the same key, with the same seekable-input and
		/// end-positioned-output behaviour.
		/// </summary>
		internal MemoryStream DecryptStream256(string strKey, Stream inputStream)
		{
			byte[] bteKey = null;
			byte[] bteBuffer = null;
			int intReadCount = 0;
			CryptoStream crptStream = null;
			MemoryStream memStream = null;
			SymmetricAlgorithm symAlgorithm = null;
			try
			{
				bteBuffer = new byte[1000];
				bteKey = this.GetByteKeys256(strKey);
				memStream= new MemoryStream();
				symAlgorithm = new RijndaelManaged();
				crptStream = new CryptoStream(memStream, symAlgorithm.CreateDecryptor(bteKey, this.VECTOR_IV_256), CryptoStreamMode.Write);
				inputStream.Position = 0;
				while((intReadCount=inputStream.Read(bteBuffer,0,1000)) >0)
				{
					crptStream.Write(bteBuffer,0,intReadCount);
				}
				crptStream.FlushFinalBlock();
				memStream.Flush();
				return memStream;
			}
			catch
			{
				throw;
			}
			finally
			{
				symAlgorithm = null;
				crptStream = null;
				bteKey = null;
				bteBuffer = null;
			}
		}
		#endregion

		#region Method for File encryption and decryption

		/// <summary>
		/// For FileMode.Open, a missing file raises a plain Exception with its own message before
		/// any FileStream is created; other modes go straight to the FileStream constructor.
		/// </summary>
		internal Stream OpenFile(string fileName,FileMode fileMode,FileAccess fileAccess)
		{
			Stream sFile = null;
			FileInfo fInfo = null;
			try
			{
				fInfo = new FileInfo(fileName);
				if(!fInfo.Exists && fileMode == FileMode.Open)
				{
					throw new Exception("System exception occured in Security. File does not exists.");
				}
				
				sFile = new FileStream(fileName,fileMode,fileAccess);
				return sFile;
			}
			catch
			{
				throw;
			}
			finally
			{
				fInfo = null;
			}
		}
 
		/// <summary>
		/// Encrypts one file into another through EncryptStream256, holding the whole file in
		/// memory. Both files are closed in finally, also when encryption throws.
		/// </summary>
		internal void EncryptFile256(string strKey, string fileNameInput, string fileNameOutput)
		{
			Stream sFileInput = null;
			Stream sFileOutput = null;
			MemoryStream memStream = null;
			try
			{
				sFileInput = this.OpenFile(fileNameInput,FileMode.Open,FileAccess.Read);
				sFileOutput = this.OpenFile(fileNameOutput,FileMode.OpenOrCreate,FileAccess.Write);
				if(sFileInput != null && sFileOutput != null)
				{
					memStream = this.EncryptStream256(strKey, sFileInput);
					memStream.WriteTo(sFileOutput);
					// OpenOrCreate keeps the old contents, so truncating at the written position
					// drops leftover bytes. An old 5000-byte file overwritten with 3000 bytes ends
					// at 3000.
					sFileOutput.SetLength(sFileOutput.Position);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (sFileInput != null)
				{
					sFileInput.Close();
				}
				if (sFileOutput != null)
				{
					sFileOutput.Close();
				}
				memStream = null;
			}
		}

		/// <summary>
		/// Mirror of EncryptFile256 using DecryptStream256. A wrong key throws inside
		/// DecryptStream256 before WriteTo runs, which leaves an existing output file unchanged.
		/// </summary>
		internal void DecryptFile256(string strKey, string fileNameInput, string fileNameOutput)
		{
			Stream sFileInput = null;
			Stream sFileOutput = null;
			MemoryStream memStream = null;
			try
			{
				sFileInput = this.OpenFile(fileNameInput,FileMode.Open,FileAccess.Read);
				sFileOutput = this.OpenFile(fileNameOutput,FileMode.OpenOrCreate,FileAccess.Write);
				if(sFileInput != null && sFileOutput != null)
				{
					memStream = this.DecryptStream256(strKey, sFileInput);
					memStream.WriteTo(sFileOutput);
					sFileOutput.SetLength(sFileOutput.Position);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (sFileInput != null)
				{
					sFileInput.Close();
				}
				if (sFileOutput != null)
				{
					sFileOutput.Close();
				}
				memStream = null;
			}
		}

		#endregion

	}
}
