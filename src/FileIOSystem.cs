/*
 * Stores typed values in PlayerPrefs under a label. Each save puts the label's bytes before the
 * value's bytes, passes them through EncryptionSystem.encryptData and stores the result as an int
 * array via PlayerPrefsX. Each load reverses these steps: it reads the array, decrypts it and
 * strips the label with extractDataValue before converting to the type. A label must be loaded
 * with the same type it was saved with.
 */
using System;
using UnityEngine;

public class FileIOSystem {
	public FileIOSystem () {
	}
	
	/// <summary>
	/// Null data is ignored, leaving any earlier value under the label in place.
	/// </summary>
	public static void saveData(string label, byte[] data) {
		if (data == null)
			return;
		
		int[] numericPixels = UtilsExtMethods.ToIntStringArray(data);
		PlayerPrefsX.SetIntArray(label, numericPixels);
	}
	
	/// <summary>
	/// Returns null when the label was never saved or when GetIntArray gives null.
	/// </summary>
	public static byte[] loadData(string label) {
		if (PlayerPrefs.HasKey(label) == false)
			return null;
		
		int[] numericPixels = PlayerPrefsX.GetIntArray(label);
		
		if (numericPixels == null)
			return null;
		
		byte[] pixels = UtilsExtMethods.ToByteArrayFromIntStringArray(numericPixels);
		
		return pixels;
	}

	/// <summary>
	/// Gives null for null data or when containsByte does not report 0. Otherwise it extracts the
	/// block of data.Length - label.Length bytes that starts at label.Length; a 5-byte label in 7
	/// stored bytes leaves 2 bytes.
	/// </summary>
	public static byte[] extractDataValue(byte[] data, byte[] label) {
		if (data == null)
			return null;
		
		int containByteResult = UtilsExtMethods.containsByte(data, label);
		
		if (containByteResult == 0) {
			int dataLength = data.Length - label.Length;
			data = UtilsExtMethods.extractBlock(data, label.Length, dataLength);
		}
		else {
			return null;
		}
		
		return data;
	}

	public static int loadIntegerData(string label) {
		
		byte[] bittenState = loadData(label);
		byte[] state = EncryptionSystem.decryptData(bittenState);
		byte[] data = extractDataValue(state, UtilsExtMethods.ToByteArray(label));
		int value = UtilsExtMethods.ConvertToNumericValue(data);

		return value;
	}

	public static void saveIntegerData(string label, int value) {		
		// The value is stored as decimal text after the label: label coins and value 42 give the
		// bytes of the text coins42.
		byte[] data = UtilsExtMethods.ToByteArray(label + value.ToString());
		byte[] bittenState = EncryptionSystem.encryptData(data);
		saveData(label, bittenState);
	}

	public static void saveStringData(string label, string data) {		
		byte[] data2 = UtilsExtMethods.ToByteArray(label + data);
		byte[] bittenState = EncryptionSystem.encryptData(data2);
		saveData(label, bittenState);
	}
	
	public static string loadStringData(string label) {
		
		byte[] bittenState = loadData(label);
		byte[] state = EncryptionSystem.decryptData(bittenState);
		byte[] data = extractDataValue(state, UtilsExtMethods.ToByteArray(label));
		string value = UtilsExtMethods.ToStringArray(data);
		return value;
	}
	
	
	public static bool loadBooleanData(string label) {
		
		byte[] bittenState = loadData(label);
		byte[] state = EncryptionSystem.decryptData(bittenState);
		
		byte[] data = extractDataValue(state, UtilsExtMethods.ToByteArray(label));
		
		bool value = UtilsExtMethods.ConvertToBooleanValue(data);
		
		return value;
	}
	
	
	public static void saveBooleanData(string label, bool value) {		
		byte[] data = UtilsExtMethods.ToByteArray(label + UtilsExtMethods.ToByte(value));
		byte[] bittenState = EncryptionSystem.encryptData(data);
		saveData(label, bittenState);
	}
	
	public static float loadFloatData(string label) {
		
		byte[] bittenState = loadData(label);
		byte[] state = EncryptionSystem.decryptData(bittenState);
		
		byte[] data = extractDataValue(state, UtilsExtMethods.ToByteArray(label));
		// A null from extractDataValue yields 0 instead of a conversion.
		if (data == null)
			return 0.0f;
		
		float value = System.BitConverter.ToSingle(data, 0);
		
		return value;
	}
	
	
	public static void saveFloatData(string label, float value) {		
		// The float is stored as its four raw bytes, which loadFloatData reads back with
		// BitConverter.ToSingle from offset 0 once the label is stripped; both sides use the
		// machine's byte order.
		byte[] data = System.BitConverter.GetBytes(value);
		byte[] data2 = (UtilsExtMethods.ToByteArray (label)).mergeWith(data);
		byte[] bittenState = EncryptionSystem.encryptData(data2);
		saveData(label, bittenState);
	}

}
