using System;
using System.IO;
using System.Linq;

namespace quaralin
{
	//-------------------------------------------------------------------
	//	Reads from a BinaryReader or writes to a BinaryWriter. Callers make the
	//	same calls in the same order both ways: on read a call fills its ref
	//	argument or returns the stored value, on write it writes the value given
	//	(and returns it unchanged).
	//
	//	On-stream form (BinaryReader/BinaryWriter encodings, little-endian):
	//	float 4 bytes, int 4, short 2, bool 1, string = 7-bit-encoded byte count
	//	then UTF-8 bytes. A 1-D array is an int length (-1 for null) then the
	//	elements; a float[,] is int rows (-1 for null, then nothing more), int
	//	columns, then the elements row by row. On read, arrays are allocated here.
	//	A named value is its key as a string, then the value in the form above.
	//	A named read takes the value only when the next key in the stream is the
	//	one asked for; otherwise it leaves the stream where it was and returns
	//	the default.
	//-------------------------------------------------------------------
	public class BinaryReadWrite
	{
		BinaryReader	r;
		BinaryWriter	w;

		//	The named-key callers test Stage (which file section is being processed)
		//	and computing (true skips their Initialize calls). Nothing in the program
		//	sets them; whoever builds the object does.
		public	int		Stage		{ get; set; }
		public	bool	computing	{ get; set; }
		public	bool	Read		{ get { return r != null; } }

		public BinaryReadWrite(BinaryReader reader)	{ r = reader; }
		public BinaryReadWrite(BinaryWriter writer)	{ w = writer; }

		public bool isRead()	{ return r != null; }
		public bool isWrite()	{ return w != null; }

		//-------------------------------------------------------------------
		//	By ref: fill the variable on read, write it on write
		//-------------------------------------------------------------------
		public void Value(ref float v)	{ if( r != null ) v = r.ReadSingle(); else w.Write(v); }
		public void Value(ref int v)	{ if( r != null ) v = r.ReadInt32(); else w.Write(v); }
		public void Value(ref bool v)	{ if( r != null ) v = r.ReadBoolean(); else w.Write(v); }
		public void Value(ref string v)	{ if( r != null ) v = r.ReadString(); else w.Write(v); }

		public void rw_float(ref float v)	{ Value(ref v); }
		public void rw_int(ref int v)		{ Value(ref v); }
		public void rw_bool(ref bool v)		{ Value(ref v); }
		public void rw_string(ref string v)	{ Value(ref v); }

		public void ReadWrite(ref float v)	{ Value(ref v); }
		public void ReadWrite(ref int v)	{ Value(ref v); }
		public void ReadWrite(ref bool v)	{ Value(ref v); }

		//-------------------------------------------------------------------
		//	By value: return the stored value on read; write v and return it on write
		//-------------------------------------------------------------------
		public float readFloat(float v)		{ Value(ref v); return v; }
		public int readInt(int v)			{ Value(ref v); return v; }
		public bool readBool(bool v)		{ Value(ref v); return v; }
		public string readString(string v)	{ Value(ref v); return v; }
		public int readShort(int v)			{ if( r != null ) return r.ReadInt16(); w.Write((short)v); return v; }

		//	Positional family: same as the read* calls (its callers drop the result)
		public float Float(float v)			{ return readFloat(v); }
		public int Int(int v)				{ return readInt(v); }
		public bool Boolean(bool v)			{ return readBool(v); }
		public string String(string v)		{ return readString(v); }

		public float[] readFloatArray(float[] a)	{ return Arr(a, readFloat); }
		public int[] readIntArray(int[] a)			{ return Arr(a, readInt); }
		public bool[] readBoolArray(bool[] a)		{ return Arr(a, readBool); }

		T[] Arr<T>(T[] a, Func<T, T> item)
		{
			int n = readInt(a == null ? -1 : a.Length);
			if( n < 0 ) return null;
			if( r != null ) a = new T[n];
			for( int i = 0; i < n; i++ ) a[i] = item(a[i]);
			return a;
		}

		public float[,] readFloatArray(float[,] a)
		{
			int n = readInt(a == null ? -1 : a.GetLength(0));
			if( n < 0 ) return null;
			int m = readInt(a == null ? 0 : a.GetLength(1));
			if( r != null ) a = new float[n, m];
			for( int i = 0; i < n; i++ )
				for( int j = 0; j < m; j++ ) a[i, j] = readFloat(a[i, j]);
			return a;
		}

		//-------------------------------------------------------------------
		//	Named key: on write, key then value; on read, the stored value when the
		//	next key matches, else the default v
		//-------------------------------------------------------------------
		bool Key(string key)
		{
			if( r == null ) { w.Write(key); return true; }
			MemoryStream k = new MemoryStream();
			new BinaryWriter(k).Write(key);
			long at = r.BaseStream.Position;
			if( r.ReadBytes((int)k.Length).SequenceEqual(k.ToArray()) ) return true;
			r.BaseStream.Position = at;
			return false;
		}

		public float Read_float(string key, float v)			{ return Key(key) ? readFloat(v) : v; }
		public int Read_int(string key, int v)					{ return Key(key) ? readInt(v) : v; }
		public bool Read_bool(string key, bool v)				{ return Key(key) ? readBool(v) : v; }
		public string Read_string(string key, string v)			{ return Key(key) ? readString(v) : v; }
		public float[] Read_floatArray(string key, float[] v)	{ return Key(key) ? readFloatArray(v) : v; }
		public float[,] Read_floatArray(string key, float[,] v)	{ return Key(key) ? readFloatArray(v) : v; }
		public bool[] Read_BoolArray(string key, bool[] v)		{ return Key(key) ? readBoolArray(v) : v; }

		//	Write-only named values (callers use these only when Read is false)
		public void Write(string key, float v)	{ Key(key); w.Write(v); }
		public void Write(string key, int v)	{ Key(key); w.Write(v); }
	}
}
