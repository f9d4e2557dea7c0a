/*
 * Turns strings into Base64 TripleDES ciphertext and back. Both the key and the IV come from the
 * passphrase's UTF-16 bytes through ResizeBytesArray, so a round trip needs the same passphrase on
 * both sides.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using WsLib.Forms;

namespace MailDistributor.Logic
{
  public class Encryption
  {
    public static string Decrypt( string data, string key )
    {
      // Empty input returns an empty string at once. Any later failure, such as bad Base64 or
      // invalid padding, is shown to the user and also yields an empty string.
      if ( data == string.Empty )
        return "";
      string plain = "";
      try
      {
        TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
	byte[] keyArray = System.Text.Encoding.Unicode.GetBytes( key );
	// Unicode gives two bytes per character, so a three-character key is six bytes, zero-padded to
	// the 24-byte key and to the 8-byte IV.
	des.Key = ResizeBytesArray(keyArray,des.Key.Length);
	des.IV = ResizeBytesArray(keyArray,des.IV.Length);
	MemoryStream mem = new MemoryStream( Convert.FromBase64String( data ) );
	ICryptoTransform encryptor = des.CreateDecryptor();
	CryptoStream crypt = new CryptoStream( mem, encryptor, CryptoStreamMode.Read );
	StreamReader reader = new StreamReader( crypt , System.Text.Encoding.Unicode );
	plain = reader.ReadToEnd();
	reader.Close();
	crypt.Close();
	mem.Close();
      }
      catch ( Exception e )
      {
        ExceptionBox.Show( e );
      }
      return plain;
    }

    public static string Encrypt( string data, string key )
    {
      byte[] byteArray = System.Text.Encoding.Unicode.GetBytes( data );
      TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
      byte[] keyArray = System.Text.Encoding.Unicode.GetBytes( key );
      des.Key = ResizeBytesArray(keyArray,des.Key.Length);
      des.IV = ResizeBytesArray(keyArray,des.IV.Length);
      MemoryStream mem = new MemoryStream(  );
      ICryptoTransform encryptor = des.CreateEncryptor();
      CryptoStream crypt = new CryptoStream( mem, encryptor, CryptoStreamMode.Write );
      crypt.Write( byteArray, 0, byteArray.Length );
      // Writes the padded final block; without it ToArray would miss the last block of ciphertext.
      crypt.FlushFinalBlock();
      byte[] result = mem.ToArray();
      crypt.Close();
      mem.Close();
      return Convert.ToBase64String( result );
    }

    static private byte[] ResizeBytesArray(byte[] bytes, int newSize)
    {
      byte[] newBytes = new byte[newSize];
      if ( bytes.Length < newSize ) {
	for ( int i=0; i<bytes.Length; i++ ) {
	  newBytes[i] = bytes[i];
	}
	return newBytes;
      } else {
	int j = 0;
	for (int i=newSize; i<bytes.Length; i++) {
	  newBytes[j++] = (byte)(newBytes[j++] ^ bytes[i]);
	  if (j >= newBytes.Length)
	    j = 0;
	}
      }
      return newBytes;
    }
  }
}
