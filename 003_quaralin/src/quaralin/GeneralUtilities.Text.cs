using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace quaralin
{
	public partial class GeneralUtilities
	{
		public enum _PulleyType
		{
			Drive,
			Tail
		}

		public static readonly string[] OnesNames = { "", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten",
			"eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
		public static readonly string[] TensNames = { "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };
		public static readonly string[] OnesNamesUpper = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
			"Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
		public static readonly string[] TensNamesUpper = { "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
		public static readonly string[] HundredsNames = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine" };
		/// <summary>
		/// Slots 0 to 18 name 1 to 19, slot 19 names 200, and slot 20 is for any other value.
		/// </summary>
		public static readonly string[] TextNumbers = OnesNamesUpper.Concat(new[] { "Two Hundred", "" }).ToArray();
		public static readonly string[] MaterialLabels = Enumerable.Repeat("", 12).ToArray();
		public static readonly string[] FigureLabels = { "Figure " };
		public static readonly string[] RtfTokens = { "\\" };

		/// <summary>
		/// 1 gives "a", 26 "z", 27 "aa": the letters count like the columns of a spreadsheet.
		/// </summary>
		public static string GetNumberAlpha(int value)
		{
			string result = "";
			for (; value > 0; value = (value - 1) / 26)
			{
				result = (char)('a' + (value - 1) % 26) + result;
			}
			return result;
		}

		/// <summary>
		/// Keeps only what a number can hold (digits, sign, separators, exponent) and gives "0"
		/// for text with none of it; each change is logged to the writer when there is one.
		/// </summary>
		public static string ProcessAndRemoveProblem(string text, StreamWriter log)
		{
			string cleaned = new string((text ?? "").Where(c => char.IsDigit(c) || "+-.,eE".IndexOf(c) >= 0).ToArray());
			if (cleaned.Length == 0)
			{
				cleaned = "0";
			}
			if (log != null && cleaned != text)
			{
				log.WriteLine("\"" + text + "\" read as " + cleaned);
			}
			return cleaned;
		}

		public static Color InterpolateColor(Color from, Color to, float fraction)
		{
			return Color.FromArgb(
				(int)(from.A + (to.A - from.A) * fraction),
				(int)(from.R + (to.R - from.R) * fraction),
				(int)(from.G + (to.G - from.G) * fraction),
				(int)(from.B + (to.B - from.B) * fraction));
		}
	}
}
