using System.IO;
using System.Linq;

/// <summary>
/// Reads the program's list files. The files are taken as stored: nothing is decrypted here.
/// </summary>
public class Cryptor
{
	/// <summary>
	/// The file's text, or an empty string when there is no such file.
	/// </summary>
	public static string ms_ReadFile(string fileName)
	{
		return File.Exists(fileName) ? File.ReadAllText(fileName) : string.Empty;
	}

	public static string[] ms_RemoveEmptyEntries(string[] lines)
	{
		return lines.Where(line => !string.IsNullOrWhiteSpace(line)).ToArray();
	}
}
