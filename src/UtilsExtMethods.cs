/*
 * Extension helpers for Unity transforms and for converting between strings, bytes, ints and bools
 * one element at a time. Also covers byte-array concatenation, slicing, splitting and subsequence
 * search.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public static class UtilsExtMethods 
{
	/// <summary>
	/// Depth-first: sets this object's layer, then each child's subtree in order.
	/// </summary>
	public static void recursiveSetLayer(this UnityEngine.Transform t, int layer) 
	{
		t.gameObject.layer = layer;
		for(int i=0;i<t.childCount;i++)
		{
			recursiveSetLayer(t.GetChild(i), layer);
		}
	}

	public static byte[] ToByteArray(this string data)
	{
		if( data == null )
		{
			return null;
		}
		
		byte[] nData = new byte[ data.Length ];

		for(int i=0;i<data.Length;i++)
		{
			// Each char becomes one byte holding its low 8 bits, so ToStringArray restores only
			// text whose chars are below 256.
			nData[i] = (byte)data[i];
		}

		return nData;
	}

	public static string ToStringArray(this byte[] data)
	{
		string nData = string.Empty;
		if( data == null )
		{
			return nData;
		}

		for(int i=0;i<data.Length;i++)
		{
			nData += (char)data[i];
		}
		return nData;
	}

	public static int[] ToIntStringArray(this byte[] data)
	{
		if( data == null )
		{
			return null;
		}
		
		int[] nData = new int[ data.Length ];
		
		for(int i=0;i<data.Length;i++)
		{
			nData[i] = (int)data[i];
		}
		
		return nData;
	}
	
	public static byte[] ToByteArrayFromIntStringArray(this int[] data)
	{
		if( data == null )
		{
			return null;
		}
		
		byte[] nData = new byte[ data.Length ];
		
		for(int i=0;i<data.Length;i++)
		{
			// Only the low 8 bits survive, so 300 becomes 44.
			nData[i] = (byte)data[i];
		}
		
		return nData;
	}
	
	
	// if you want to convert the data to int, use this method
	// character zero to number 9 can be converted as well as a negative number.
	public static int ConvertToNumericValue(this byte[] data)
	{
		if( data == null )
		{
			return 0;
		}
		
		// Reads digit characters, most significant first. For "-42", the minus sets the sign and a
		// start of 1. Then 4 contributes 4×10^(2−1)=40 and 2 contributes 2×10^0=2, giving −42.
		int numbericValue = 0;
		int maxCount = data.Length - 1;
		int mulValue = 1;
		int startValue = 0;
		
		if( data[0] == '-' )
		{
			mulValue = -1;
			startValue = 1; // skipping the first one '-'
		}
		
		double value = 0;
		for(int i=startValue;i<data.Length;i++)
		{
			value = System.Char.GetNumericValue( (char)data[i] );
			numbericValue += (int)( value * Mathf.Pow(10,maxCount-i) );
		}
		
		return numbericValue*mulValue;
	}
	
	public static bool ConvertToBooleanValue(this byte[] data)
	{
		if( data == null )
		{
			return false;
		}
		
		// Only the first byte counts, and only the character '1' yields true; '0' or any other
		// byte gives false.
		int value = (int)System.Char.GetNumericValue( (char)data[0] );
		
		if(value == 1)
		{
			return true;
		}
		
		return false;
	}
	
	public static byte ToByte(this bool data)
	{
		return (byte)((data == false)?0:1);
	}
	
	public static bool[] ToBoolArray(this byte[] data)
	{
		bool[] nData = new bool[data.Length];
		
		for(int i=0;i<data.Length;i++)
		{
			// Only a raw byte value of 1 maps to true, unlike ConvertToBooleanValue, which tests
			// for the character '1'.
			if(data[i] == 1)
			{
				nData[i] = true;
			}
			else
			{
				nData[i] = false;
			}
		}
		
		
		return nData;
	}
	
	public static byte[] ToByteArray(this bool[] data)
	{
		byte[] nData = new byte[data.Length];
		
		for(int i=0;i<data.Length;i++)
		{
			if(data[i])
			{
				nData[i] = 1;
			}
			else
			{
				nData[i] = 0;
			}
		}
		
		return nData;
	}
	
	public static byte[] mergeWith(this byte[] data, byte[] byteData)
	{
		// Returns a new array holding data followed by byteData; neither input is modified.
		byte[] nData = new byte[ data.Length + byteData.Length];
		int counter = 0;
		
		for(int i=0;i<data.Length;i++)
		{
			nData[counter++] = data[i];
		}
		
		for(int i=0;i<byteData.Length;i++)
		{
			nData[counter++] = byteData[i];
		}
		
		return nData;
	}
	
	public static byte[] extractBlock(this byte[] data, int index, int nBytes)
	{
		
		// The end is clamped to the array: index 8 with nBytes 5 on 10 bytes gives end 9 and 2
		// bytes. An index at or past the end makes nLength zero or less and returns null.
		int end_index = index + nBytes - 1;
		if(end_index >= data.Length)
		{
			end_index = data.Length-1;
		}
		
		int nLength = end_index - index + 1;
		
		if( nLength <=0 )
		{
			return null;
		}
		
		byte[] nData = new byte[nLength];
		
		for(int i=0;i<nLength;i++)
		{
			nData[i] = data[index+i];
		}
		
		return nData;
	}
	
	public static List<List<byte>> fragmentBytesBy(this byte[] data, int nFragments)
	{
		List<List<byte>> datas = new List<List<byte>>();
		
		// A zero or negative fragment count returns null rather than an empty list.
		if( nFragments <=0 )
		{
			return null;
		}
		
		// Integer division leaves a remainder: 10 bytes in 3 parts gives parts of 3, 3 and 4, the
		// last part taking the leftover bytes.
		int partition = data.Length/nFragments;
		int prevIndex = 0;
		for(int i=0;i<nFragments;i++)
		{
			datas.Add( new List<byte>());
			for(int j=0;j<partition;j++)
			{
				datas[i].Add( data[prevIndex] );
				prevIndex++;
			}
		}
		while(prevIndex < data.Length)
		{
			datas[nFragments-1].Add( data[prevIndex++] );
		}
		
		return datas;
	}
	
	public static int containsByte(this byte[] data, byte[] byteData)
	{
		if( ( byteData==null ) || 
			( data==null) )
		{
			return -1;
		}
		
		int byteLength = byteData.Length;
		if( data.Length < byteLength )
		{
			// destination data is too small for this comparison!
			return -1;
		}
		
		bool matched = true;
		
		// Tries each start offset where byteData still fits and returns the first match; an empty
		// byteData matches at offset 0.
		int count = data.Length - byteLength + 1;
		for(int i=0;i<count;i++)
		{
			matched = true;
			for(int j=0;j<byteLength;j++)
			{
				if(data[ i + j ] != byteData[j])
				{
					matched = false;
					break;
				}
			}
			
			if(matched)
			{
				return i;
			}
		}
		
		return -1; // not found!
	}
}
