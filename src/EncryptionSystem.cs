using System;
using System.Security.Cryptography;

/// <summary>
/// Encrypts the values that FileIOSystem saves: AES (CBC, PKCS7) under a fixed key and IV, so a
/// save stays readable from one run to the next. Each payload carries the first CHECK_LENGTH
/// bytes of the SHA-256 of its plaintext, so null, cut or altered input decrypts to null.
/// </summary>
public class EncryptionSystem
{
	public const int CHECK_LENGTH = 8;

	private static readonly byte[] m_key = {
		0x4c, 0x52, 0x4d, 0x2d, 0x91, 0x3e, 0xa7, 0x0b, 0x62, 0xd5, 0x18, 0xf4, 0x7c, 0x29, 0xb3, 0x56,
		0xe0, 0x0d, 0x8a, 0x33, 0xc6, 0x71, 0x5f, 0x94, 0x2b, 0xee, 0x47, 0x1a, 0x85, 0xd9, 0x60, 0x3c
	};
	private static readonly byte[] m_iv = {
		0x17, 0xa2, 0x5e, 0xc9, 0x03, 0x8d, 0x74, 0x3f, 0xb8, 0x26, 0xe1, 0x4a, 0x9c, 0x65, 0xd0, 0x1b
	};

	private static Aes m_aes;

	// ==========================================================================

	/// <summary>
	/// Builds the cipher; later calls keep the one already built.
	/// </summary>
	public static void Init()
	{
		if(m_aes != null)
		{
			return;
		}

		m_aes = Aes.Create();
		m_aes.Key = m_key;
	}

	// --------------------------------------------------------------------------

	public static byte[] encryptData(byte[] data)
	{
		if(data == null)
		{
			return null;
		}

		Init();

		byte[] payload = new byte[data.Length + CHECK_LENGTH];
		Buffer.BlockCopy(data, 0, payload, 0, data.Length);
		Buffer.BlockCopy(SHA256.HashData(data), 0, payload, data.Length, CHECK_LENGTH);

		return m_aes.EncryptCbc(payload, m_iv, PaddingMode.PKCS7);
	}

	// --------------------------------------------------------------------------

	public static byte[] decryptData(byte[] data)
	{
		if(data == null)
		{
			return null;
		}

		Init();

		byte[] payload;
		try
		{
			payload = m_aes.DecryptCbc(data, m_iv, PaddingMode.PKCS7);
		}
		catch(CryptographicException)
		{
			return null;
		}

		if(payload.Length < CHECK_LENGTH)
		{
			return null;
		}

		int length = payload.Length - CHECK_LENGTH;
		byte[] plain = new byte[length];
		Buffer.BlockCopy(payload, 0, plain, 0, length);

		byte[] check = SHA256.HashData(plain);
		for(int i = 0; i < CHECK_LENGTH; i++)
		{
			if(check[i] != payload[length + i])
			{
				return null;
			}
		}

		return plain;
	}
}
