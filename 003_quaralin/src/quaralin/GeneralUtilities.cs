/*
 * Gathers static helpers that the rest of the program calls directly: degree-based trigonometry,
 * min and max pickers that can skip zeros, number and text formatting, parsing of strings into
 * numbers, small dense matrix arithmetic, clipboard and image capture of WinForms controls, CSV
 * and PL2 polyline export, and a pair of routines that compute tangent points and a centre from
 * corner coordinates and two radii. The methods keep no state of their own and read only the
 * static string tables of this partial class, such as TensNames, OnesNames, TextNumbers,
 * MaterialLabels, RtfTokens and FigureLabels. Results come back as return values, through ref
 * parameters or in arrays the caller supplies. The matrix helpers fill a new buffer before copying
 * into result, so result may share an array with an input. Every string-to-number converter first
 * passes its text through ProcessAndRemoveProblem, and the corner routines build on Hypotenuse and
 * ToDegrees.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace quaralin
{
	public partial class GeneralUtilities
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GeneralUtilities()
		{
		}

		/// <summary>
		/// Parses the box's text with the current culture, so "1,5" reads as 1.5 only where the
		/// comma is the decimal separator. Empty or non-numeric text throws FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float TextBoxToFloat(TextBox textBox)
		{
		    return Convert.ToSingle(textBox.Text);
		}

		/// <summary>
		/// Upper-cases the first character and lower-cases the rest with the current culture, so
		/// "hELLO wORLD" becomes "Hello world". A one-character string comes back upper-cased,
		/// because Substring(1) is empty there. Null and empty input both give "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToTitleLower(string value)
		{
			string result;
			if (!string.IsNullOrEmpty(value))
			{
				if (value.Length <= 1)
				{
					result = value.Substring(0, 1).ToUpper() + value.Substring(1).ToLower();
				}
				else
				{
					result = value.Substring(0, 1).ToUpper() + value.Substring(1).ToLower();
				}
			}
			else
			{
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Lower-cases only the first character and leaves the rest as given, so "Speed" becomes
		/// "speed" and "ABC" becomes "aBC". A single character is just lower-cased, and null or
		/// empty input gives "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToTitleLower2(string value)
		{
			string result;
			if (!string.IsNullOrEmpty(value))
			{
				if (value.Length <= 1)
				{
					result = value.Substring(0, 1).ToLower();
				}
				else
				{
					result = value.Substring(0, 1).ToLower() + value.Substring(1);
				}
			}
			else
			{
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Capitalises the first character. The tail is lower-cased only when it holds a character
		/// that upper-casing leaves unchanged, and otherwise it is kept as it is. Null and empty
		/// input give "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToTitleLower_NoDouleCAPS(string value)
		{
			bool lowerRest = false;
			string result;
			if (!string.IsNullOrEmpty(value))
			{
				if (value.Length <= 1)
				{
					result = value.Substring(0, 1).ToUpper() + value.Substring(1).ToLower();
				}
				else
				{
					// The scan starts at index 1, so the first character never decides the path.
					// Digits, spaces and punctuation equal their own upper-case form, so they also
					// trigger the lowering path. For example, "mAX" gives "Max" and "a b" gives "A
					// b", while "speed" finds no match and keeps its tail, giving "Speed".
					for (int i = 1; i < value.Length; i++)
					{
						if (value[i] == value[i].ToString().ToUpper().ToCharArray()[0])
						{
							lowerRest = true;
							break;
						}
					}
					if (lowerRest)
					{
						result = value.Substring(0, 1).ToUpper() + value.Substring(1).ToLower();
					}
					else
					{
						result = value.Substring(0, 1).ToUpper() + value.Substring(1);
					}
				}
			}
			else
			{
				result = "";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float CoefFriction(float angle, float value)
		{
		    // angle is in degrees, and half of it goes through tan. The bracketed value
		    // passes through DegreesToRadiansDouble, so it is treated as degrees and converted to radians
		    // before being subtracted from π/2. For example, angle = 90 and value = 1 give tan
		    // = 1, a bracket of 1, and a result of 1.5708 - 0.01745 = 1.5533.
		    return Convert.ToSingle(Math.PI / 2 - GeneralUtilities.DegreesToRadiansDouble( value / (value + Math.Tan(Math.PI / 180.0 * angle / 2)) *  2*Math.Tan(Math.PI / 180.0 * angle / 2)));
		}

		/// <summary>
		/// Hands the number to GetNumberAlpha and returns that text unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string NumberTo_abc(int number)
		{
			return GeneralUtilities.GetNumberAlpha(number);
		}

		/// <summary>
		/// Every character must pass char.IsDigit, so "12" is accepted but "-1", "1.5" and " 12"
		/// are not. char.IsDigit also accepts Unicode decimal digits from other scripts. Null and
		/// empty give false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isStringANumber(string value)
		{
		    return !string.IsNullOrEmpty(value) && value.All(char.IsDigit);
		}

		/// <summary>
		/// Spells out a non-negative int in words by peeling off thousands, then hundreds, then
		/// tens and units. For example, 1234 gives the words for 1, " Thousand ", the words for 2,
		/// " Hundred ", then TensNames[1], a hyphen and OnesNames[4]. A negative number passes none
		/// of the tests below and returns "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string NumberTo_WrittenNumber(int number)
		{
			string result;
			if (number == 0)
			{
				result = "zero";
			}
			else
			{
				result = "";
				int remaining = number;
				// The thousands are spelled by recursion, so 1,000,000 becomes the words for 1000
				// followed by " Thousand". A space is added only when a remainder follows, so 2000
				// ends in " Thousand" with no trailing space.
				if (remaining > 999)
				{
					result = GeneralUtilities.NumberTo_WrittenNumber(remaining / 1000) + " Thousand";
					remaining %= 1000;
					if (remaining > 0)
					{
						result += " ";
					}
				}
				// remaining / 100 is between 1 and 9 here, so the recursive call returns through
				// the units branch only.
				if (remaining > 99)
				{
					result = result + GeneralUtilities.NumberTo_WrittenNumber(remaining / 100) + " Hundred";
					remaining %= 100;
					if (remaining > 0)
					{
						result += " ";
					}
				}
				// TensNames is indexed from 0 for the twenties (remaining / 10 - 2), so 20 to 99
				// use entries 0 to 7. OnesNames is indexed by the value itself, from 1 to 19, and
				// a nonzero units digit after a tens word is joined with a hyphen.
				if (remaining > 19)
				{
					result += GeneralUtilities.TensNames[remaining / 10 - 2];
					remaining %= 10;
					if (remaining > 0)
					{
						result = result + "-" + GeneralUtilities.OnesNames[remaining];
					}
				}
				else if (remaining > 0)
				{
					result += GeneralUtilities.OnesNames[remaining];
				}
			}
			return result;
		}

		/// <summary>
		/// Works like NumberTo_WrittenNumber but returns "Zero" for 0, recurses into itself for
		/// thousands, reads hundreds from HundredsNames[remaining / 100 - 1] followed by "
		/// hundred", and indexes OnesNamesUpper from 0, so one is entry 0 and nineteen is entry 18.
		/// Negative input also gives "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string NumberTo_WrittenNumberUpper(int number)
		{
			string result;
			if (number == 0)
			{
				result = "Zero";
			}
			else
			{
				result = "";
				int remaining = number;
				if (remaining > 999)
				{
					result = GeneralUtilities.NumberTo_WrittenNumberUpper(remaining / 1000) + " Thousand";
					remaining %= 1000;
					if (remaining > 0)
					{
						result += " ";
					}
				}
				if (remaining > 99)
				{
					result = result + GeneralUtilities.HundredsNames[remaining / 100 - 1] + " hundred";
					remaining %= 100;
					if (remaining > 0)
					{
						result += " ";
					}
				}
				if (remaining > 19)
				{
					result += GeneralUtilities.TensNamesUpper[remaining / 10 - 2];
					remaining %= 10;
					if (remaining > 0)
					{
						result = result + "-" + GeneralUtilities.OnesNamesUpper[remaining - 1];
					}
				}
				else if (remaining > 0)
				{
					result += GeneralUtilities.OnesNamesUpper[remaining - 1];
				}
			}
			return result;
		}

		/// <summary>
		/// "X2" pads to at least two upper-case hex digits: 10 gives "0A", 255 gives "FF" and 4096
		/// gives "1000". A negative int prints its 32-bit two's complement, so -1 gives "FFFFFFFF".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string IntToHex(int value)
		{
			return value.ToString("X2");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void flip(ref float a, ref float b)
		{
			float temp = a;
			a = b;
			b = temp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float DegreesToRadians(float degrees)
		{
			return (float)(degrees * Math.PI / 180.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float RadiansToDegrees(float radians)
		{
			return (float)(radians * 180.0 / Math.PI);
		}

		/// <summary>
		/// 180 gives π. The float versions above also compute in double and only round the result
		/// to float.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double DegreesToRadiansDouble(double degrees)
		{
			return degrees * Math.PI / 180.0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double RadiansToDegreesDouble(double radians)
		{
			return radians * 180.0 / Math.PI;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float sind(float degrees)
		{
			return Convert.ToSingle(Math.Sin( degrees*Math.PI / 180.0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float cosd(float degrees)
		{
			return (float)Math.Cos(degrees*Math.PI / 180.0);
		}

		/// <summary>
		/// Unlike RadiansToDegrees, the whole computation runs in float, so results can differ from
		/// it in the last bits.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ToDegrees(float radians)
		{
			return radians * 180.0f / (float)Math.PI;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float tand(float degrees)
		{
			return (float)Math.Tan( degrees*Math.PI/180.0);
		}

		/// <summary>
		/// Returns degrees: 0.5 gives about 30, and input outside [-1, 1] gives NaN. acos and the
		/// one-argument atan below return degrees in the same way, with acos(0.5) about 60 and
		/// atan(1) 45.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float asin(float value)
		{
			return (float)GeneralUtilities.RadiansToDegreesDouble(Math.Asin(value));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float acos(float value)
		{
			return (float)GeneralUtilities.RadiansToDegreesDouble(Math.Acos(value));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float atan(float value)
		{
		    return (float)GeneralUtilities.RadiansToDegreesDouble(Math.Atan(value));
		}

		/// <summary>
		/// Returns the angle of the line from (x2, y2) to (x1, y1), in degrees and measured from
		/// the y axis, with dx over dy as the tangent. When y1 - y2 lies in [-1, 0) the result is
		/// fixed at 89.9, and in (0, 1] it is -89.9, whatever dx is. Otherwise 0.001 is added to
		/// both differences, so dy = 0 does not divide by zero. For example, dx = 5 and dy = 0 give
		/// atan(5.001 / 0.001), about 89.99.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float atan(float x1, float y1, float x2, float y2)
		{
		    return Convert.ToSingle((y1 - y2 >= -1 && y1 - y2 < 0.0)
		        ? 89.9
		        : ((y1 - y2 <= 1.0 && y1 - y2 > 0.0)
		            ? -89.9
		            : GeneralUtilities.RadiansToDegreesDouble(Math.Atan((x1 - x2 + 0.001f) / (y1 - y2 + 0.001f)))));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float atan(float numerator, float denominator)
		{
		    // This uses atan of a ratio, not of two arguments, so the result stays within ±90
		    // degrees. A zero denominator gives ±90 through infinity, and 0 / 0 gives NaN.
		    return (float)GeneralUtilities.RadiansToDegreesDouble( Math.Atan(numerator / denominator));
		}

		/// <summary>
		/// Keeps the sign of the base, so power(-8, 1/3) gives -2 where Math.Pow would give NaN. A
		/// NaN base takes the negative branch and still gives NaN. The double overload below does
		/// the same without the float conversions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float power(float value, float exponent)
		{
		    return value>=0.0 ? Convert.ToSingle(Math.Pow( value, exponent)) : -Convert.ToSingle(Math.Pow(-value, exponent));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double power(double value, double exponent)
		{
		    return value>=0.0 ? Math.Pow(value, exponent) : -Math.Pow(-value, exponent);
		}

		/// <summary>
		/// The ratio x / √(x² + 1) lies in (-1, 1) and is then multiplied by π/180 through
		/// DegreesToRadiansDouble. The float result therefore stays within about ±0.01745: 0 gives
		/// 0, and a very large x gives close to 0.01745.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Reciprocal(float x)
		{
		    return (float)GeneralUtilities.DegreesToRadiansDouble( x / Math.Sqrt((x * x) + 1.0));
		}

		/// <summary>
		/// Returns the ratio itself with no π/180 factor: 1 gives about 0.7071, and the result
		/// tends to ±1 as x grows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double ReciprocalDouble(double x)
		{
			return x / Math.Sqrt(x * x + 1.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float sqrt(float value)
		{
			return (float)Math.Sqrt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double sqrt(double value)
		{
			return Math.Sqrt(value);
		}

		/// <summary>
		/// Returns x / √(x² + y²) scaled by π/180, so its sign is the sign of x. (3, 4) gives 0.6 ×
		/// π/180, about 0.01047, and (0, 0) gives NaN from 0/0. The two corner routines use that
		/// sign and zero test on their x1 and y1 differences.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Hypotenuse(float x, float y)
		{
		    return (float)GeneralUtilities.DegreesToRadiansDouble( x / Math.Sqrt((x * x) + (y * y)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float maxAbs(float a, float b)
		{
		    // Takes the larger value when a is positive, otherwise the smaller one. For
		    // example, (3, 5) gives 5, (-3, -5) gives -5, and (0, 4) gives 0.
		    return a > 0.0 ? Math.Max(a, b) : Math.Min(a, b);
		}

		/// <summary>
		/// Same as Hypotenuse but with y in the numerator, so (3, 4) gives 0.8 × π/180, about
		/// 0.01396.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Difference(float x, float y)
		{
		    return (float)GeneralUtilities.DegreesToRadiansDouble( y / Math.Sqrt((x * x) + (y * y)));
		}

		/// <summary>
		/// Math.Round uses banker's rounding, so round(2.5, 0) gives 2 and round(3.5, 0) gives 4.
		/// The float is widened to double first, so 2.675f, stored as slightly under 2.675, rounds
		/// to 2.67. decimals outside 0..15 throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float round(float value, int decimals)
		{
			return(float)Math.Round(value, decimals);
		}

		/// <summary>
		/// Wraps an angle in degrees into [0, 360). A negative input first has a multiple of 360
		/// added, and the final floor step removes whatever is left over. For example, -30 becomes
		/// 330, -400 becomes -400 and then 320, 725 becomes 5, and -720 ends at 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float remainder(float degrees)
		{
		    return
		        (float)
		        ((degrees >= 0.0 ? degrees : ((-Math.Floor(Math.Abs(degrees) / 360.0) + 1.0) * 360.0 + degrees)) - 360.0*
		         Math.Floor((degrees >= 0.0 ? degrees : ((-Math.Floor(Math.Abs(degrees) / 360.0) + 1.0)* 360.0 + degrees))/360.0));
		}

		/// <summary>
		/// Lowers current only when the candidate is strictly smaller. A NaN candidate fails the
		/// comparison and never replaces it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMin(ref float current, float candidate)
		{
			if (current > candidate)
			{
				current = candidate;
			}
		}

		/// <summary>
		/// A zero candidate is ignored, but any nonzero smaller one is taken: current 0 with
		/// candidate -2 becomes -2, and current 5 with candidate 0 stays 5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMinNoZero(ref float current, float candidate)
		{
			if (current > candidate && candidate != 0f)
			{
				current = candidate;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMax(ref float current, float candidate)
		{
			if (current < candidate)
			{
				current = candidate;
			}
		}

		/// <summary>
		/// A zero current is replaced by the next candidate even when that candidate is also zero.
		/// The third step additionally demands a nonzero candidate. For example, (0, 0, 4, 2) goes
		/// 0, then 4, then 2, and (0, 3, 0, 0) goes to 3 and stays there. When current starts
		/// nonzero, zero candidates never replace it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMin3NoZero(ref float current, float candidate1, float candidate2, float candidate3)
		{
		    if (current > candidate1 && candidate1 != 0f || current == 0f)
		    {
		        current = candidate1;
		    }
		    if ((current > candidate2 && candidate2 != 0f) || current == 0f)
		    {
		        current = candidate2;
		    }
		    if (((current > candidate3 && candidate3 != 0f) || current == 0f) && candidate3 != 0f)
		    {
		        current = candidate3;
		    }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Min3NoZero(float a, float b, float c)
		{
		    float min = Math.Min(Math.Min(a, b), c);
		    // A zero minimum with a nonzero input left gives the smallest nonzero input: each zero
		    // stands in as a value above all inputs. (0, 5, 2) gives 2, and all zeros give 0.
		    float big = Convert.ToSingle(99.0 + 100.0*Math.Max(Math.Max(a, b), c));
		    return !(min == 0f && (a != min || b != min || c != min))
		        ? min
		        : Math.Min(Math.Min(a == 0f ? big : a, b == 0f ? big : b), c == 0f ? big : c);
		}

		/// <summary>
		/// Same rule as Min3NoZero for four values: (0, 0, 7, 3) gives 3, (-1, 0, 7, 3) gives -1
		/// because the minimum is not zero, and four zeros give 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Min4NoZero(float a, float b, float c, float d)
		{
		    float min = Math.Min(Math.Min(a, b), Math.Min(c, d));
		    float big = Convert.ToSingle(99.0 + 100.0*Math.Max(Math.Max(a, b), Math.Max(c, d)));
		    return !(min == 0f && (a != min || b != min || c != min ||
		             d != min))
		        ? min
		        : Math.Min(Math.Min(a == 0f ? big : a, b == 0f ? big : b),
		            Math.Min(c == 0f ? big : c, d == 0f ? big : d));
		}

		/// <summary>
		/// Zero is skipped only when it is the smaller value: (0, 4) gives 4, (0, -4) gives -4, and
		/// (0, 0) gives 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Min2NoZero(float a, float b)
		{
		    float min = Math.Min(a, b);
		    return min == 0f && (a != min || b != min)
		        ? Math.Max(a, b)
		        : min;
		}

		/// <summary>
		/// A zero current value is replaced before each comparison. For example, (0, -2, -5, -7) ends at
		/// -2, and (1, 2, 3, 9) ends at 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMax3(ref float current, float candidate1, float candidate2, float candidate3)
		{
		    // Because a zero current is always replaced, a zero candidate lets the next candidate
		    // in unconditionally. For example, (-1, 0, -5, -9) goes to 0, then to -5, and ends at
		    // -5.
		    if (current < candidate1 || current == 0f)
		    {
		        current = candidate1;
		    }
		    if (current < candidate2 || current == 0f)
		    {
		        current = candidate2;
		    }
		    if (current < candidate3 || current == 0f)
		    {
		        current = candidate3;
		    }
		}

		/// <summary>
		/// Math.Max and Math.Min on floats return NaN when either argument is NaN, so one NaN input
		/// makes these max and min helpers return NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float max4(float a, float b, float c, float d)
		{
		    return Math.Max(Math.Max(a, b), Math.Max(c, d));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int max4(int a, int b, int c, int d)
		{
		    return Math.Max(Math.Max(a, b), Math.Max(c, d));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float max3(float a, float b, float c)
		{
		    return Math.Max(Math.Max(a, b), c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int max3(int a, int b, int c)
		{
		    return Math.Max(Math.Max(a, b), c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float min4(float a, float b, float c, float d)
		{
		    return Math.Min(Math.Min(a, b), Math.Min(c, d));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float min3(float a, float b, float c)
		{
		    return Math.Min(Math.Min(a, b), c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float vectorLength(float x, float y)
		{
		    return Convert.ToSingle(Math.Sqrt(x*x + y*y));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float dotProduct(float x1, float y1, float x2, float y2)
		{
		    return x1*x2 + y1*y2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float circleXYtop(float x, float centerX, float radius, float centerY)
		{
		    // Returns the upper y on the circle with centre (centerX, centerY) and the given radius
		    // at x. For example, x = 3 on radius 5 about the origin gives 4. A point
		    // beyond the radius gives NaN.
		    return (float) (centerY + Math.Sqrt(radius*radius - (x - centerX)*(x - centerX)));
		}

		/// <summary>
		/// Returns the lower y of the circle at x: x = 3 on radius 5 about the origin gives -4. A
		/// point beyond the radius gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float circleXYbot(float x, float centerX, float radius, float centerY)
		{
		    return (float) (centerY - Math.Sqrt(radius*radius - (x - centerX)*(x - centerX)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float EOX(float x1, float y1, float x2, float y2, float x)
		{
		    // Through (x1, y1) and (x2, y2), this returns y at the given x.
		    // For example, (0, 0), (10, 20) at 5 gives 10. Equal x values return x1.
		    return x1 == x2 ? x1 : (y1 - y2)/(x1 - x2)*(x - x2) + y2;
		}

		/// <summary>
		/// Same formula in double, including the return of x1 when x1 equals x2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double EOX(double x1, double y1, double x2, double y2, double x)
		{
		    return x1 == x2 ? x1 : (y1 - y2)/(x1 - x2)*(x - x2) + y2;
		}

		/// <summary>
		/// Uses the same line formula as EOX. It returns the input x itself when x equals x2 and
		/// divides by zero when x1 equals x2 otherwise. For example, (0, 0), (10, 20) at 5 gives
		/// 10, and at 10 it returns 10 from the shortcut.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float EOY(float x1, float y1, float x2, float y2, float x)
		{
		    return x2 == x ? x : (y1 - y2)/(x1 - x2)*(x - x2) + y2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float dist(float x1, float y1, float x2, float y2)
		{
		    return Convert.ToSingle(Math.Sqrt((x2 - x1)*(x2 - x1) + (y2 - y1)*(y2 - y1)));
		}

		/// <summary>
		/// Skips the square root. Comparing distSq values orders points the same way as comparing
		/// dist, because both are non-negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float distSq(float x1, float y1, float x2, float y2)
		{
		    return Convert.ToSingle((x2 - x1)*(x2 - x1) + (y2 - y1)*(y2 - y1));
		}

		/// <summary>
		/// Returns (eˣ + e⁻ˣ) / 2, the same expression as cosh below: 0 gives 1, and 1 gives about
		/// 1.5431.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Exponential(float x)
		{
		    return Convert.ToSingle((Math.Exp(x) + Math.Exp(-x))/2.0);
		}

		/// <summary>
		/// Returns (eˣ - e⁻ˣ) / 2, the same expression as sinh below: 0 gives 0, and 1 gives about
		/// 1.1752.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Logarithm(float x)
		{
		    return Convert.ToSingle((Math.Exp(x) - Math.Exp(-x))/2.0);
		}

		/// <summary>
		/// Returns ln(1 + x / 2): 0 gives 0, 2 gives ln 2, -2 gives negative infinity, and anything
		/// below -2 gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double LogarithmDouble(double x)
		{
			return Math.Log(1.0 + x / 2.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float cosh(float x)
		{
		    return Convert.ToSingle((Math.Exp(x) + Math.Exp(-x))/2.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float sinh(float x)
		{
		    return Convert.ToSingle((Math.Exp(x) - Math.Exp(-x))/2.0);
		}

		/// <summary>
		/// The sign split uses the odd symmetry asinh(-x) = -asinh(x). For large negative x the sum
		/// x + √(x² + 1) would almost cancel, so the negative branch works on -x instead. 0 takes
		/// the first branch and gives 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float asinh(float x)
		{
		    return x >= 0.0 ? Convert.ToSingle(Math.Log(x + Math.Sqrt(x*x + 1.0)))
		        : -Convert.ToSingle(Math.Log(-x + Math.Sqrt(x*x + 1.0)));
		}

		/// <summary>
		/// x = 1 gives 0, and any x below 1 makes the square root negative and gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float acosh(float x)
		{
		    return Convert.ToSingle(Math.Log(x + Math.Sqrt((x - 1.0)*(x + 1.0))));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float solveQuadraticPos(float a, float b, float c)
		{
		    // Takes the root with the minus sign, which is the smaller root when a > 0. For
		    // example, x² - 3x + 2 gives 1 here and 2 in solveQuadraticNeg. A negative
		    // discriminant gives NaN, and a = 0 divides by zero.
		    return (float)((-b - Math.Sqrt(b*b - 4.0*a*c))/(2.0*a));
		}

		/// <summary>
		/// Takes the root with the plus sign, which is the larger one when a &gt; 0. With a &lt; 0
		/// the two methods swap roles.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float solveQuadraticNeg(float a, float b, float c)
		{
		    return (float)((-b + Math.Sqrt(b*b - 4.0*a*c))/(2.0*a));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float average2(float a, float b)
		{
		    return (a + b)/2f;
		}

		/// <summary>
		/// The sum is taken in double, so four large floats lose less precision before the
		/// division.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float average4(float a, float b, float c, float d)
		{
		    return Convert.ToSingle(((double) a + b + c + d)/4.0);
		}

		/// <summary>
		/// 100 gives 212 and -40 gives -40, worked in double. DegtoC below inverts it, so 212 gives
		/// 100.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float CtoDeg(float celsius)
		{
		    return (float) (celsius*9.0/5.0 + 32.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float DegtoC(float fahrenheit)
		{
		    return (float) ((fahrenheit - 32.0)*5.0/9.0);
		}

		/// <summary>
		/// Same conversion as CtoDeg but worked in float, so results can differ from it in the last
		/// bits.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float CelciusToFarenheight(float celsius)
		{
		    return celsius*1.8f + 32;
		}

		/// <summary>
		/// Cuts the name between the last backslash and the last dot. For "C:\data\run.dat" the
		/// start is 8 and the length is 11 - 7 - 1 = 3, which gives "run". With no backslash,
		/// LastIndexOf returns -1, so "run.dat" also gives "run". With no dot the result is "". If
		/// the last dot comes before the last backslash, as in "C:\v1.2\file", the length is
		/// negative and Substring throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFileNameNoPathFromFileName(string fileName)
		{
		    var start = fileName.LastIndexOf("\\", StringComparison.Ordinal) + 1;
		    var length = fileName.LastIndexOf(".", StringComparison.Ordinal) - fileName.LastIndexOf("\\", StringComparison.Ordinal) - 1;
		    return fileName.LastIndexOf(".", StringComparison.Ordinal) != -1 ? fileName.Substring(start, length) : "";
		}

		/// <summary>
		/// Returns everything before the last backslash, so "C:\data\run.dat" gives "C:\data". A
		/// name without a backslash makes Substring(0, -1) throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFolderFromFileName(string fileName)
		{
		    return fileName.Substring(0, fileName.LastIndexOf("\\", StringComparison.Ordinal));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathFileName(string folder, string name, string extension)
		{
		    // extension is joined without a separator, so it must carry its own dot, as in ".dat".
		    return folder + "\\" + name + extension;
		}

		/// <summary>
		/// Clears the visible text and appends each label after the items already in the list, so a
		/// fresh list needs ComboBoxClearItems first. A null labels array adds nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ComboBoxUpdateLabels(ref ComboBox comboBox, string[] labels)
		{
			int selectedIndex = -1;
			if (comboBox != null && comboBox.SelectedItem != null)
			{
				selectedIndex = comboBox.SelectedIndex;
			}
			comboBox.Text = "";
			if (labels != null)
			{
				for (int i = 0; i < labels.Length; i++)
				{
					comboBox.Items.Add(labels[i]);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ComboBoxClearItems(ComboBox comboBox)
		{
			comboBox.Items.Clear();
		}

		/// <summary>
		/// Returns a new array of the given size holding the overlapping prefix. Shrinking cuts the
		/// tail, a null input gives an all-zero array, and a negative size throws
		/// OverflowException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResizeArray(ref float[] values, int size)
		{
			float[] resized = new float[size];
			if (values != null)
			{
				for (int i = 0; i < values.Length && i < size; i++)
				{
					if (values[i] != 0f)
					{
						resized[i] = values[i];
					}
				}
			}
			values = resized;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResizeArray(ref string[] values, int size)
		{
			string[] resized = new string[size];
			if (values != null)
			{
				for (int i = 0; i < values.Length && i < size; i++)
				{
					// Empty strings are not copied, so they become null in the resized array. A
					// null entry is copied as null.
					if (values[i] != "")
					{
						resized[i] = values[i];
					}
				}
			}
			values = resized;
		}

		/// <summary>
		/// Same rule as the float overload: the overlapping prefix is kept, and zeros end up as
		/// zeros either way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResizeArray(ref int[] values, int size)
		{
			int[] resized = new int[size];
			if (values != null)
			{
				for (int i = 0; i < values.Length && i < size; i++)
				{
					if (values[i] != 0)
					{
						resized[i] = values[i];
					}
				}
			}
			values = resized;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DemoVersion(string value)
		{
		}

		/// <summary>
		/// Converts value linearly with a pair of constants picked by kind: kind 0 uses one pair,
		/// and every other kind uses the other. For example, kind 1 maps 3 to 0 and 14.8 to 100.
		/// BeltConvertFromPIW below is the exact inverse, so a round trip returns the value up to
		/// float rounding.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float BeltConvertToPIW(int kind, float value)
		{
			float result;
			if (kind == 0)
			{
				result = (value - 6.35f) / 0.195374f;
			}
			else
			{
				result = (value - 3f) / 0.118f;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float BeltConvertFromPIW(int kind, float value)
		{
			float result;
			if (kind == 0)
			{
				result = value * 0.195374f + 6.35f;
			}
			else
			{
				result = value * 0.118f + 3f;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Color ColorSpectrum(float position, float unused1, float unused2)
		{
			// The six colours follow the hue circle in order, red, yellow, green, cyan, blue and
			// magenta, and the last segment pairs magenta with red again. Each case passes
			// InterpolateColor the pair of neighbouring colours and the fraction within the
			// segment.
			Color red = Color.FromArgb(255, 255, 0, 0);
			Color yellow = Color.FromArgb(255, 255, 255, 0);
			Color green = Color.FromArgb(255, 0, 255, 0);
			Color cyan = Color.FromArgb(255, 0, 255, 255);
			Color blue = Color.FromArgb(255, 0, 0, 255);
			Color magenta = Color.FromArgb(255, 255, 0, 255);
			// position is expected in [0, 1). It is split into one of six segments and the fraction
			// within that segment. For example, 0.5 gives segment 3 with fraction 0. The cast
			// truncates toward zero, so a small negative value stays in segment 0 with a negative
			// fraction. A value of 1 or more, or below about -0.17, reaches the default case and
			// throws.
			int segment = (int)(position * 6f);
			position = position * 6f - (float)segment;
			switch (segment)
			{
			case 0:
				return GeneralUtilities.InterpolateColor(red, yellow, position);
			case 1:
				return GeneralUtilities.InterpolateColor(yellow, green, position);
			case 2:
				return GeneralUtilities.InterpolateColor(green, cyan, position);
			case 3:
				return GeneralUtilities.InterpolateColor(cyan, blue, position);
			case 4:
				return GeneralUtilities.InterpolateColor(blue, magenta, position);
			case 5:
				return GeneralUtilities.InterpolateColor(magenta, red, position);
			default:
				throw new SystemException("Unknown color");
			}
		}

		/// <summary>
		/// Writes an RGB mix through the three ref ints and returns 1 on every path. The channels
		/// are clamped to 0..255 at the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ColorSpectrum(float percent, float otherPosition, float otherPercent, ref int red, ref int green, ref int blue)
		{
			// percent is mapped linearly onto 25..265: 0 gives 25, 50
			// gives 145, and 100 gives 265. The band tests below choose the channel mix from this
			// value.
			double position = 25.0 + 240.0 * (float)((double)percent / 100.0);
			// With otherPosition = 25 and otherPercent = 100 this gives 25 + 240 = 265. It matters
			// only in the last two bands, where position + offset decides between them.
			double offset = 25.0 + 240.0 * (float)((1.0 - ((double)otherPosition - 25.0) / 240.0) * ((double)otherPercent / 100.0) / 1.0);
			// For percent ≥ 0, position is at least 25, so the first two bands are reached only
			// for percent below about -10.4 (position ≤ 0) and -4.2 (position < 15). The later
			// bands start at percent 25, 50, 75, about 95.8 and 96.25.
			if (position <= 0.0)
			{
			    red = 255;
			    green = 0;
			    blue = 0;
			}
			else if (position < 15.0)
			{
			    red = 255;
			    // Green rises linearly across this band: position 7.5 gives 256 - 127.5 = 128.5,
			    // truncated to 128.
			    green = (int) (256.0 - 255.0*(15.0 - position)/(15.0 - 0.0));
			    blue = 0;
			}
			else if (position < 85.0)
			{
			    red = 255;
			    green = 0;
			    // cos(θ + π/2) equals -sin θ, so every cosine expression in this method is 382.5 +
			    // 127.5·sin(...), which lies between 255 and 510. Convert.ToInt32 rounds half to
			    // even, so position 75 gives 382.5, then 382, and the clamps below bring it to
			    // 255.
			    blue =
			        Convert.ToInt32(255.0 - (-255.0/2.0 + 127.5*Math.Cos(Math.PI/70.0*(75.0 - position) + Math.PI/2.0)));
			}
			else if (position < 145.0)
			{
			    red = Convert.ToInt32(255.0 - (-255.0/2.0 + 127.5*Math.Cos(Math.PI/60.0*(105.0 - position) + Math.PI/2.0)));
			    green = 0;
			    blue = 255;
			}
			else if (position < 205.0)
			{
			    red = 0;
			    green = Convert.ToInt32(255.0 - (-255.0/2.0 + 127.5*Math.Cos(Math.PI/60.0*(175.0 - position) + Math.PI/2.0)));
			    blue = 255;
			}
			else if ((position < 255.0) && (position + offset < 255.0))
			{
			    red = 0;
			    green = 255;
			    blue =
			        Convert.ToInt32(255.0 - (-255.0/2.0 + 127.5*Math.Cos(Math.PI/60.0*(235.0 - position) + Math.PI/2.0)));
			}
			else if ((position < 256.0) && (position + offset >= 255.0))
			{
			    red = Convert.ToInt32(255.0 - (-255.0 / 2.0 + 127.5 * Math.Cos(Math.PI / 60.0 * (255.0 - (position + offset)) + Math.PI / 2.0)));
			    green = 255;
			    blue = 0;
			}
			else
			{
			    red = 255;
			    green = 0;
                blue = Convert.ToInt32(255.0 - (-255.0 / 2.0 + 127.5 * Math.Cos(Math.PI / 20.0 * (275.0 - (position + offset)) + Math.PI / 2.0)));
			}
			// Clamping every channel at the end keeps each written value within 0..255, whichever
			// band produced it.
			if (red < 0)
			{
				red = 0;
			}
			if (red > 255)
			{
				red = 255;
			}
			if (green < 0)
			{
				green = 0;
			}
			if (green > 255)
			{
				green = 255;
			}
			if (blue < 0)
			{
				blue = 0;
			}
			if (blue > 255)
			{
				blue = 255;
			}
			return 1;
		}

		/// <summary>
		/// Builds tab-separated text: the headers on one line, then one line per row of values.
		/// Every cell is followed by a tab, including the last one in a line, and lines end with
		/// "\n". Floats are written in the current culture. Clipboard.SetText needs an STA thread.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyArrayToClipBoard(string[] headers, float[,] values)
		{
			string clipboardText = "";
			for (int i = 0; i < headers.Length; i++)
			{
				clipboardText = clipboardText + headers[i] + "\t";
			}
			clipboardText += "\n";
			for (int j = 0; j < values.GetLength(0); j++)
			{
				for (int k = 0; k < values.GetLength(1); k++)
				{
					clipboardText = clipboardText + values[j, k] + "\t";
				}
				clipboardText += "\n";
			}
			Clipboard.SetText(clipboardText);
		}

		/// <summary>
		/// An array with no rows produces an empty string, and Clipboard.SetText throws
		/// ArgumentNullException for empty text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyArrayToClipBoard(string[,] cells)
		{
			int rowCount = cells.GetLength(0);
			string clipboardText = "";
			for (int i = 0; i < rowCount; i++)
			{
				for (int j = 0; j < cells.GetLength(1); j++)
				{
					clipboardText = clipboardText + cells[i, j] + "\t";
				}
				clipboardText += "\n";
			}
			Clipboard.SetText(clipboardText);
		}

		/// <summary>
		/// Writes the cells as one tab-separated line ending in "\n", so the text is never empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyArrayToClipBoard(string[] cells)
		{
			string clipboardText = "";
			for (int i = 0; i < cells.Length; i++)
			{
				clipboardText = clipboardText + cells[i] + "\t";
			}
			clipboardText += "\n";
			Clipboard.SetText(clipboardText);
		}

		 /// <summary>
		 /// DrawToBitmap renders the control into a bitmap of its own size, so windows covering it
		 /// on screen do not appear in the image.
		 /// </summary>
		 [MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyObjectToClipBoard(Control control)
		{
			var bmp = new Bitmap(control.Width, control.Height);
		    control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
            Clipboard.SetImage(bmp);
		}

		/// <summary>
		/// Returns the rendered bitmap, and the caller becomes responsible for disposing it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Image CopyObjectToImage(Control control)
		{
			var bmp = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
			return bmp;
		}

		/// <summary>
		/// CopyFromScreen copies the screen pixels at the control's position, so the control must
		/// be visible there, and anything overlapping it is captured too.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Image CopyObjectToImage2(Control control)
		{
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.CopyFromScreen(control.PointToScreen(new Point(0, 0)), new Point(0, 0), new Size(control.Width, control.Height), CopyPixelOperation.SourceCopy);
			graphics.Dispose();
			return bitmap;
		}

		/// <summary>
		/// Copies the result fields from source into target. The three six-entry arrays are filled
		/// element by element, so both cases must already hold arrays with at least six entries,
		/// and target keeps its own arrays instead of sharing source's.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyOutputCase(_Case source, ref _Case target)
		{
		    target.FOS = source.FOS;
		    target.PowerTransferred = source.PowerTransferred;
		    target.TensionLooseSide = source.TensionLooseSide;
		    target.TensionTightSide = source.TensionTightSide;
		    target.NormalForce = source.NormalForce;
		    target.DriveHP = source.DriveHP;
		    target.MotorSize = source.MotorSize;
		    target.Msg = source.Msg;
		    for (int i = 0; i < 6; i++)
		    {
		        target.DriveFOS[i] = source.DriveFOS[i];
		        target.DriveMotorSize[i] = source.DriveMotorSize[i];
		        target.DriveHPAdj[i] = source.DriveHPAdj[i];
		    }
		    target.CogHpAdj = source.CogHpAdj;
		    target.CogFOS = source.CogFOS;
		    target.CogMotorSize = source.CogMotorSize;
		}

		/// <summary>
		/// "n1" gives one decimal with group separators in the current culture, so 1234.56 becomes
		/// "1,234.6" under en-US.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ConvertTensionToString_D321(float tension)
		{
		    return tension.ToString("n1");
		}

		/// <summary>
		/// GraphicsUnit.World makes size follow the world transform of the Graphics that draws with
		/// it, so the text scales with that transform.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Font GetFont(float size)
		{
		    return new Font("Arial", size, GraphicsUnit.World);
		}

		/// <summary>
		/// Expands the 3×3 determinant along the first row, with the products taken in double. For
		/// example, rows (1, 2, 3), (0, 1, 4), (5, 6, 0) give -24 + 40 - 15 = 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float determinate3Point(float m11, float m12, float m13, float m21, float m22, float m23, float m31, float m32, float m33)
		{
		    return
		        (float)
		        ((double) m11*(m22*(double) m33 - m23*(double) m32) -
		         m12*(m21*(double) m33 - m23*(double) m31) + m13*(m21*(double) m32 - m22*(double) m31));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double determinate3PointD(double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33)
		{
		    return m11*(m22*m33 - m23*m32) - m12*(m21*m33 - m23*m31) +
		           m13*(m21*m32 - m22*m31);
		}

		/// <summary>
		/// Math.Round rounds half to even, so "2.5" gives 2, "3.5" gives 4 and "-2.5" gives -2. A
		/// value outside the int range makes Convert.ToInt32 throw OverflowException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ConvertToInt(string text)
		{
		    return Convert.ToInt32(Math.Round(Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, null))));
		}

		/// <summary>
		/// Same as the overload above, except that log is handed to ProcessAndRemoveProblem.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ConvertToInt(string text, StreamWriter log)
		{
		    return Convert.ToInt32(Math.Round(Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, log))));
		}

		/// <summary>
		/// These converters differ only in the target type, in whether a log reaches
		/// ProcessAndRemoveProblem, and in the format provider. Without numberFormat the current
		/// culture decides the decimal separator.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ConvertToSingle(string text)
		{
		    return Convert.ToSingle(GeneralUtilities.ProcessAndRemoveProblem(text, null));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double ConvertToDouble(string text)
		{
			return Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, null));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ConvertToSingle(string text, StreamWriter log)
		{
		    return Convert.ToSingle(GeneralUtilities.ProcessAndRemoveProblem(text, log));
		}

		/// <summary>
		/// numberFormat, not the current culture, decides the decimal and group separators when the
		/// cleaned text is parsed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ConvertToSingle(string text, NumberFormatInfo numberFormat, StreamWriter log)
		{
		    return
		        Convert.ToSingle(
		            Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, log),
		                numberFormat));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ConvertToSingle(string text, NumberFormatInfo numberFormat)
		{
		    return
		        Convert.ToSingle(
		            Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, null), numberFormat));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double ConvertToDouble(string text, NumberFormatInfo numberFormat)
		{
			return Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, null), numberFormat);
		}

		/// <summary>
		/// Splits a 32-bit unsigned number into four bytes, from the highest to the lowest, and
		/// prints them in braces. For example, "305419896" (0x12345678) gives "{12, 34, 56, 78}".
		/// Negative, too large or non-numeric text throws inside the try, and the method then
		/// returns "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ConvertToHEX(string text)
		{
			try
			{
				uint value = Convert.ToUInt32(text);
				byte byte1 = (byte)(value >> 24);
				byte byte2 = (byte)(value >> 16);
				byte byte3 = (byte)(value >> 8);
				byte byte4 = (byte)value;
				return "{" + GeneralUtilities.IntToHex(byte1) + ", " + GeneralUtilities.IntToHex(byte2) + ", " + GeneralUtilities.IntToHex(byte3) + ", " + GeneralUtilities.IntToHex(byte4) + "}";
			}
			catch (Exception)
			{
			}
			return "";
		}

		/// <summary>
		/// With T standing for RtfTokens[0], "a. b\r\nc" becomes T + "rma." + T + "rm b\r\n" + T +
		/// "rm c". Spaces are removed before any token is inserted, so the space inside the first
		/// prefix also disappears, while tokens added later keep theirs. Both "\r\n" and a lone
		/// "\n" end up as one "\r\n", and a "##" already in the input also becomes a line break.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ChangeDotToRtfDot(string text)
		{
		    text = GeneralUtilities.RtfTokens[0] + "rm " + text;
		    text = text.Replace(" ", "");
		    text = text.Replace("\r", "");
		    text = text.Replace("\n", "##");
		    text = text.Replace(".", "." + GeneralUtilities.RtfTokens[0] + "rm ");
		    text = text.Replace("##", "\r\n" + GeneralUtilities.RtfTokens[0] + "rm ");
		    return text;
		}

		/// <summary>
		/// Integer division truncates toward zero, so 25 gives 2 and -25 gives -2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Triangular(int value)
		{
			return value / 10;
		}

		/// <summary>
		/// Moves the bracketed part behind the two characters that follow it and drops everything
		/// before ".(". For example, "AB.(C)DEFG" gives "DE" + "(C)" + "FG" = "DE(C)FG", and
		/// "AB.(C)DE" gives "DE(C)". A marker at index 0 is not handled. Fewer than two characters
		/// after ")", or a ")" before the last ".(", make Substring throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string shaftMaterial(string text)
		{
		    string rest;
		    var marker = ".(";
		    if (text.IndexOf(marker, StringComparison.Ordinal) > 0)
		    {
		        var openIndex = text.LastIndexOf(marker, StringComparison.Ordinal) + 1;
		        var afterClose = text.LastIndexOf(")", StringComparison.Ordinal) + 1;
		        string bracketed = text.Substring(openIndex, afterClose - openIndex);
		        string afterBracket = text.Substring(afterClose, marker.Length);
		        if (text.Length > afterClose + marker.Length)
		        {
		            rest = text.Substring(afterClose + marker.Length);
		        }
		        else
		        {
		            rest = "";
		        }
		        return afterBracket + bracketed + rest;
		    }
		    return text;
		}

		/// <summary>
		/// 1 to 19 map to TextNumbers[value - 1] and 200 maps to entry 19. Any other value,
		/// including 0, 20 and negatives, returns entry 20, so the table needs at least 21 entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetTextNumberFromValue(int value)
		{
		    switch (value)
		    {
		        case 1:
		            return GeneralUtilities.TextNumbers[0];
		        case 2:
		            return GeneralUtilities.TextNumbers[1];
		        case 3:
		            return GeneralUtilities.TextNumbers[2];
		        case 4:
		            return GeneralUtilities.TextNumbers[3];
		        case 5:
		            return GeneralUtilities.TextNumbers[4];
		        case 6:
		            return GeneralUtilities.TextNumbers[5];
		        case 7:
		            return GeneralUtilities.TextNumbers[6];
		        case 8:
		            return GeneralUtilities.TextNumbers[7];
		        case 9:
		            return GeneralUtilities.TextNumbers[8];
		        case 10:
		            return GeneralUtilities.TextNumbers[9];
		        case 11:
		            return GeneralUtilities.TextNumbers[10];
		        case 12:
		            return GeneralUtilities.TextNumbers[11];
		        case 13:
		            return GeneralUtilities.TextNumbers[12];
		        case 14:
		            return GeneralUtilities.TextNumbers[13];
		        case 15:
		            return GeneralUtilities.TextNumbers[14];
		        case 16:
		            return GeneralUtilities.TextNumbers[15];
		        case 17:
		            return GeneralUtilities.TextNumbers[16];
		        case 18:
		            return GeneralUtilities.TextNumbers[17];
		        case 19:
		            return GeneralUtilities.TextNumbers[18];
		        case 200:
		            return GeneralUtilities.TextNumbers[19];
		        default:
		            return GeneralUtilities.TextNumbers[20];
		    }
		}

		/// <summary>
		/// Counts matches that do not overlap, because the search resumes after each whole match:
		/// "aaaa" with "aa" gives 2. string.IndexOf(string, int) compares with the current culture.
		/// An empty or null part returns 0 before text is touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CountSubStringInString(string text, string part)
		{
			if (string.IsNullOrEmpty(part))
			{
				return 0;
			}
			int count = 0;
			int partLength = part.Length;
			int start = 0;
			for (;;)
			{
				int index = text.IndexOf(part, start);
				if (index < 0)
				{
					break;
				}
				count++;
				start = index + partLength;
			}
			return count;
		}

		/// <summary>
		/// Positive x maps to (x - 1)/4 + 1, and zero or negative x to the reciprocal of the same
		/// form on |x|. So 5 gives 2, -5 gives 0.5, both 1 and -1 give 1, and 0 gives 1/0.75, about
		/// 1.333.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float scale1(float x)
		{
		    float result;
		    if (x > 0f)
		    {
		        result = (x - 1f)/4f + 1f;
		    }
		    else
		    {
		        result = 1f/(((Math.Abs(x) - 1f)/4f) + 1f);
		    }
		    return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isPulley(int typeCode)
		{
			return typeCode == 5 || typeCode == 6 || typeCode == 20 || typeCode == 21;
		}

		/// <summary>
		/// The table needs at least five columns and the given row. Floats are written in the current
		/// culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void addTableLine(int row, string label, float first, float second, string third, string fourth, ref string[,] table)
		{
			table[row, 0] = label;
			table[row, 1] = Convert.ToString(first);
			table[row, 2] = Convert.ToString(second);
			table[row, 3] = Convert.ToString(third);
			table[row, 4] = Convert.ToString(fourth);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void addTableLine(int row, string label, float first, int replacement, float second, string third, string fourth, ref string[,] table)
		{
			table[row, 0] = label;
			table[row, 1] = Convert.ToString(first);
			// A nonzero replacement goes into column 1. Column 2 is then (second - first)/1.325 +
			// first, so 10 and 23.25 give 20. Otherwise it is second/1.318065, so 13.18065
			// gives 10.
			if (replacement != 0)
			{
				table[row, 1] = Convert.ToString(replacement);
			}
			if (replacement != 0)
			{
			    table[row, 2] = Convert.ToString((second - first)/1.325f + first);
			}
			else
			{
			    table[row, 2] = Convert.ToString(second/1.318065f);
			}
			table[row, 3] = Convert.ToString(third);
			table[row, 4] = Convert.ToString(fourth);
		}

		/// <summary>
		/// Columns 3 and 4 are set to empty strings, so rewriting a row with this overload clears
		/// whatever was there.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void addTableLine(int row, string label, string first, string second, ref string[,] table)
		{
			table[row, 0] = label;
			table[row, 1] = Convert.ToString(first);
			table[row, 2] = Convert.ToString(second);
			table[row, 3] = "";
			table[row, 4] = "";
		}

		/// <summary>
		/// first and second are parsed with the current culture only where needed. second is always
		/// parsed, first only when replacement is nonzero, and non-numeric text throws
		/// FormatException. With "10" and "23.25" and a nonzero replacement, column 2 becomes 20.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void addTableLine(int row, string label, string first, int replacement, string second, ref string[,] table)
		{
			table[row, 0] = label;
			table[row, 1] = Convert.ToString(first);
			if (replacement != 0)
			{
				table[row, 1] = Convert.ToString(replacement);
			}
			if (replacement != 0)
			{
			    table[row, 2] = Convert.ToString((Convert.ToSingle(second) - Convert.ToSingle(first))/1.325f +
			                          Convert.ToSingle(first));
			}
			else
			{
				table[row, 2] = Convert.ToString(Convert.ToSingle(second) / 1.318065f);
			}
			table[row, 3] = "";
			table[row, 4] = "";
		}

		/// <summary>
		/// Rotates (x, y) counter-clockwise about the origin by the given degrees. For
		/// example, (1, 0) turned by 90 gives about (0, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void rotatePt(ref float x, ref float y, float degrees)
		{
		    // The new x is held in newX because the new y on the next line still needs the
		    // original x.
		    var newX = (float) (Math.Cos((double) degrees*Math.PI/180.0)*x) -
		               (float) (Math.Sin((double) degrees*Math.PI/180.0)*y);
		    y = (float) (Math.Sin((double) degrees*Math.PI/180.0)*x) +
		              (float) (Math.Cos((double) degrees*Math.PI/180.0)*y);
		    x = newX;
		}

		/// <summary>
		/// Same steps as ConvertToDouble(string).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double Convertdb(string text)
		{
		    return Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, null));
		}

		/// <summary>
		/// Same steps as ConvertToInt(string), including the round-half-to-even.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ConvertInt(string text)
		{
		    return Convert.ToInt32(Math.Round(Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, null))));
		}

		/// <summary>
		/// Multiplies the first rows of matrix (all its columns) by vector into result. The
		/// product is built in a separate buffer first, so result may be the same array as vector.
		/// result needs at least that many entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MatdotAb(int rows, double[,] matrix, double[] vector, double[] result)
		{
			// The buffer has as many entries as result, so rows must not exceed result's length.
			// The column loop below reads vector[j] for every column of matrix, so vector needs
			// matrix.GetLength(1) entries. For example, [[1, 2], [3, 4]] times [1, 1] gives [3,
			// 7].
			double[] product = new double[result.GetUpperBound(0) + 1];
		    var limit = (uint) rows;
			for (uint i = 0u; i < limit; i += 1u)
			    product[(int) i] = 0;

			int columns = matrix.GetLength(1);
			limit = (uint)(columns - 1);
			for (uint j = 0u; j <= limit; j += 1u)
			{
				for (int i = 0; i <= rows - 1; i++)
				{
					product[i] += matrix[i, (int)j] * vector[(int)j];
				}
			}
		    // Copying only after every sum is finished is what lets result be the same array as
		    // vector.
		    for (var i = 0; i <= rows - 1; i += 1)
		        result[i] = product[i];
		}

		/// <summary>
		/// Divides by 6.89476 and truncates to two decimals with Math.Floor, so 10 gives 1.45037…,
		/// then 1.45. Floor moves negative values down, so a quotient of -1.234 gives -1.24. The
		/// text uses the current culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string mPaToPSI_string(float mpa)
		{
		    var psi = mpa/6.89476;
		    psi = Math.Floor(psi * 100.0) / 100.0;
		    return psi.ToString();
		}

		/// <summary>
		/// Joins FigureLabels[0] with the three numbers separated by dots, so (1, 2, 3) ends in
		/// "1.2.3".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string figNumber(int first, int second, int third)
		{
		    return GeneralUtilities.FigureLabels[0] + first.ToString() + "." + second.ToString() + "." + third.ToString();
		}

		/// <summary>
		/// Multiplies left by right for the first rows × columns entries of the product. The inner
		/// size comes from the column count of left, not from inner. The result is buffered, so
		/// result may share an array with an input whose size fits. result needs at least that size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Matdotdifsize(int rows, int inner, int columns, double[,] left, double[,] right, double[,] result)
		{
			// The buffer takes its size from result, so rows and columns must fit within result.
			// The k loop runs over every column of left, so right needs at least that many rows.
			double[,] product = new double[result.GetUpperBound(0) + 1, result.GetUpperBound(1) + 1];
			uint limit = (uint)rows;
			for (uint i = 0u; i < limit; i += 1u)
			{
				for (uint j = 0u; j < (uint)columns; j += 1u)
				{
					product[(int)i, (int)j] = 0.0;
				}
			}
			int innerSize = left.GetLength(1);
			limit = (uint)(innerSize - 1);
			for (uint k = 0u; k <= limit; k += 1u)
			{
				for (int i = 0; i <= rows - 1; i++)
				{
					for (int j = 0; j <= columns - 1; j++)
					{
						product[i, j] += left[i, (int)k] * right[(int)k, j];
					}
				}
			}
		    for (var i = 0; i <= rows - 1; i += 1)
		    {
		        for (var j = 0; j <= columns - 1; j += 1)
		            result[i, j] = product[i, j];
		    }
		}

		/// <summary>
		/// Multiplies the rows × columns matrix by vector. The result is buffered, so result may
		/// be vector when the sizes allow it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Matdotdifsize1(int rows, int columns, double[,] matrix, double[] vector, double[] result)
		{
		    // vector needs at least columns entries, and the buffer holds exactly rows sums before
		    // they are copied out.
		    var arrOut = new double[rows];
			for (var i = 0; i <= rows - 1; i += 1)
			{
				arrOut[i] = 0.0;
				for (var j = 0; j <= columns - 1; j += 1)
				{
					arrOut[i] += matrix[i, j]*vector[j];
				}
			}
			for (var i = 0; i <= rows - 1; i += 1)
			    result[i] = arrOut[i];
		}

		/// <summary>
		/// Transposes the rows × columns matrix into the columns × rows matrix result. The
		/// copy goes through a buffer, so a square matrix can be transposed in place by passing the
		/// same array twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Transpose(int rows, int columns, double[,] matrix, double[,] result)
		{
			// A 2×3 matrix becomes 3×2: entry [row, column] moves to [column, row]. result must be
			// at least columns × rows.
			double[,] transposed = new double[columns, rows];
			int column = 0;
			while (column <= columns - 1)
			{
				for (int row = 0; row <= rows - 1; row++)
				{
					transposed[column, row] = matrix[row, column];
				}
				column++;
			}
		    for (var i = 0; i <= rows - 1; i += 1)
		    {
		        for (var j = 0; j <= columns - 1; j += 1)
		            result[j, i] = transposed[j, i];
		    }
		}

		/// <summary>
		/// Scales the size × size block of matrix by factor. The result is buffered, so result
		/// may be matrix.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MatdotAscalarb(int size, double[,] matrix, double factor, double[,] result)
		{
			var scaled = new double[size, size];
			uint limit = (uint)(size - 1);
			uint row = 0u;
			while (row <= limit)
			{
				for (uint column = 0u; column <= (uint)(size - 1); column += 1u)
				{
					scaled[(int)row, (int)column] = matrix[(int)row, (int)column] * factor;
				}
				row += 1u;
			}
		    for (var i = 0; i <= size - 1; i += 1)
		    {
		        for (var j = 0; j <= size - 1; j += 1)
		            result[i, j] = scaled[i, j];
		    }
		}

		/// <summary>
		/// This is the rectangular form of the scaling, for a rows × columns matrix.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MatdotAscalarb1(int rows, int columns, double[,] matrix, double factor, double[,] result)
		{
		    var arrOut = new double[rows, columns];
			for (var i = 0; i <= rows - 1; i += 1)
			{
				for (var j = 0; j <= columns - 1; j += 1)
				{
					arrOut[i, j] = matrix[i, j]*factor;
				}
			}

		    for (var i = 0; i <= rows - 1; i += 1)
		        for (var j = 0; j <= columns - 1; j += 1)
		            result[i, j] = arrOut[i, j];
		}

		/// <summary>
		/// Scales the first count entries of a vector. The output array may be the input.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Matdotascalarb(int count, double[] vector, double factor, double[] result)
		{
			double[] scaled = new double[count];
			for (int i = 0; i <= count - 1; i += 1)
			{
				scaled[i] = vector[i] * factor;
			}
			for (int i = 0; i <= count - 1; i += 1)
			{
				result[i] = scaled[i];
			}
		}

		/// <summary>
		/// Sorts the rows by their value in the given column, using the default comparer for T.
		/// Array.Sort is not stable, so rows with equal keys can change order. Every row must have
		/// an entry at that column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Sort<T>(T[][] rows, int column)
		{
			Comparer<T> comparer = Comparer<T>.Default;
			Array.Sort<T[]>(rows, (first, second) => comparer.Compare(first[column], second[column]));
		}

		/// <summary>
		/// Array.Sort sorts keys and reorders items in the same moves, both in place. items may be
		/// null. An items array shorter than keys throws ArgumentException. The float overload
		/// below behaves the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Sort(double[] keys, double[] items)
		{
			Array.Sort<double, double>(keys, items);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Sort(float[] keys, float[] items)
		{
			Array.Sort<float, float>(keys, items);
		}

		/// <summary>
		/// Sorts keys in place together with a copy of values, leaving values itself untouched.
		/// For example, keys {3, 1, 2} with {0, 1, 2} become {1, 2, 3}, and the method returns {1,
		/// 2, 0}. Array.Sort throws when there are fewer ints than keys.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int[] Sort(double[] keys, int[] values)
		{
		    int[] items = new int[values.Length];
			for (int i = 0; i <= items.Length - 1; i += 1)
			{
				items[i] = values[i];
			}

			Array.Sort<double, int>(keys, items);
			return items;
		}

		/// <summary>
		/// The file name is prefix + "_" + name + ".csv". StreamWriter replaces any existing
		/// file. One value is written per line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteMatrix(int[] values, string name, string prefix)
		{
			using (var streamWriter = new StreamWriter(prefix + "_" + name + ".csv"))
			{
				for (int i = 0; i <= values.Length - 1; i += 1)
				{
					streamWriter.WriteLine(values[i]);
				}
			}
		}

		/// <summary>
		/// Values are written in the current culture, so a decimal comma can appear, unlike the
		/// two-dimensional overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteMatrix(double[] values, string name, string prefix)
		{
			using (StreamWriter streamWriter = new StreamWriter(prefix + "_" + name + ".csv"))
			{
				for (int i = 0; i <= values.Length - 1; i += 1)
				{
					streamWriter.WriteLine(values[i]);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteMatrix(double[,] matrix, string name, string prefix)
		{
			using (var streamWriter = new StreamWriter(prefix + "_" + name + ".csv"))
			{
			    // Length divided by the column count gives the row count, and below, Length
			    // divided by the row count gives the column count. A matrix with zero rows or zero
			    // columns therefore throws DivideByZeroException here or there.
			    var lastRow = matrix.Length/matrix.GetLength(1) - 1;
				for (var i = 0; i <= lastRow; i += 1)
				{
					var line = "";
					var lastColumn = matrix.Length/matrix.GetLength(0) - 1;
					for (var j = 0; j <= lastColumn; j += 1)
					{
						// Invariant culture, so a decimal comma never runs into the field commas.
						line = line + matrix[i, j].ToString(CultureInfo.InvariantCulture) + ",";
					}
					// Drops the trailing comma that the loop leaves after the last field.
					streamWriter.WriteLine(line.Substring(0, line.Length - 1));
				}
				// Each call writes "\n" and then a line terminator, so the file ends with empty
				// lines after the data.
				streamWriter.WriteLine("\n");
				streamWriter.WriteLine("\n");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string WriteLine(string text)
		{
		    return text;
		}

		/// <summary>
		/// Computes fillet geometry from seven inputs and returns six values through the ref
		/// parameters. Angles inside are in radians, and radius1 and radius2 are used as radii for
		/// the output points. Both tangent points lie radius1 from (x2, y2) as it is after the
		/// differences below, the first at normals[1] and the second at normals[0].
		/// (centerX, centerY) lies radius2 back from the first one, against normals[2].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void FilletCenterParallelCorner(float x1, float y1, float x2, float y2, float x3, float radius1, float radius2, ref float centerY, ref float centerX, ref float tangent1Y, ref float tangent1X, ref float tangent2Y, ref float tangent2X)
		{
		    var normals = new float[6];
		    var angles = new float[7];
		    // Each subtraction reads the next coordinate before that coordinate is overwritten two
		    // lines later, so these five lines must stay in this order. Afterwards x1, y1, x2, y2
		    // and x3 hold differences, while radius1 and radius2 keep their input values.
		    x1 = x2 - x1;
		    y1 = y2 - y1;
		    x2 = x3 - x2;
		    y2 = radius1 - y2;
		    x3 = radius2 - x3;
		    // Math.Atan of a ratio covers only one half-plane, and Math.Abs removes the sign as
		    // well, so the branches below rebuild the quadrant from the signs of x1 and y1.
		    // A zero x1 makes the ratio infinite and the angle π/2. Zero over zero
		    // gives NaN.
		    float angle1 = (float) Math.Abs(Math.Atan(y1/x1));
		    float angle2 = (float) Math.Abs(Math.Atan(y2/x2));
		    float angle3 = (float) Math.Abs(Math.Atan(x3/radius1));
		    // Each branch is keyed to the signs of x1 and y1. When x1 or y1 is exactly zero none
		    // of them runs, and the plain absolute angles stay in use.
		    if (x1 > 0f && y1 > 0f)
		    {
		        angle2 = SharedConstants.Pi - angle2;
		        angle3 = SharedConstants.TwoPi - angle3;
		    }
		    if (x1 > 0f && y1 < 0f)
		    {
		        angle1 = SharedConstants.TwoPi - angle1;
		        if (x2 > 0f)
		        {
		            angle2 = SharedConstants.Pi - angle2;
		            angle3 = SharedConstants.TwoPi - angle3;
		        }
		    }
		    // This is computed before the branches for negative x1, so the changes those
		    // branches make to angle1, angle2 and angle3 never reach angleDifference.
		    float angleDifference = (((angle1 - angle2) - (angle3 - angle2))*4f + (angle1 - angle3))/5f;
		    if (x1 < 0f && y1 > 0f)
		    {
		        angle1 = SharedConstants.Pi - angle1;
		        angle2 -= SharedConstants.Pi;
		        angle3 -= SharedConstants.Pi;
		        if (x2 > 0f)
		        {
		            angle2 = SharedConstants.Pi - angle2;
		            angle3 = SharedConstants.TwoPi - angle3;
		        }
		    }
		    if (x1 < 0f && y1 < 0f)
		    {
		        angle1 = SharedConstants.Pi - angle1;
		        angle2 -= SharedConstants.Pi;
		        angle3 -= SharedConstants.Pi;
		        if (x2 > 0f)
		        {
		            angle2 = SharedConstants.Pi + angle2;
		            angle3 = SharedConstants.TwoPi + angle3;
		        }
		    }
		    // Hypotenuse(x1, y1) takes the sign of x1, so this test holds exactly when x1 < 0.
		    // angles then gets the fixed values -π/2, π/2 and 0 in place of angle2, angle3 and
		    // angleDifference. When x1 and y1 are both zero the ratio is NaN and the else branch
		    // runs.
		    if (GeneralUtilities.Hypotenuse(x1, y1) < 0f)
		    {
		        angles[0] = -SharedConstants.HalfPi;
		        angles[1] = SharedConstants.HalfPi;
		        angles[2] = 0f;
		        angles[3] = 0f;
		        angles[4] = 0f;
		        angles[5] = 0f;
		        angles[6] = 0f;
		    }
		    else
		    {
		        angles[0] = angle2;
		        angles[1] = angle3;
		        // angleDifference reduces algebraically to angle1 - angle3, because the angle2
		        // terms cancel: ((a1 - a3)·4 + (a1 - a3)) / 5. Apart from float rounding, angle2
		        // plays no part in it.
		        angles[2] = angleDifference;
		        angles[3] = 0f;
		        angles[4] = 0f;
		        angles[5] = 0f;
		        angles[6] = 0f;
		    }
		    // Each direction is turned a quarter turn to give a normal, so for x1 < 0 the three
		    // normals start as 0, π and π/2.
		    normals[0] = angles[0] + SharedConstants.Pi/2f;
		    normals[1] = angles[1] + SharedConstants.Pi/2f;
		    normals[2] = angles[2] + SharedConstants.Pi/2f;
		    // The normals of the input differences measured this way lie in [0, π]: y1 = 0 with
		    // nonzero x1 gives π/2, and x1 = 0 with y1 > 0 gives 0. normals[3] and normals[4] are
		    // compared in the angle cases below.
		    normals[3] = y1 >= 0f ? Convert.ToSingle(SharedConstants.Pi/2f - Math.Abs(Math.Atan(y1/x1))) : Convert.ToSingle(Math.Abs(Math.Atan(y1/x1)) + SharedConstants.HalfPi);
		    normals[4] = y2 >= 0f ? Convert.ToSingle(Math.PI/2.0 - Math.Abs(Math.Atan(y2/x2))) : Convert.ToSingle(Math.Abs(Math.Atan(y2/x2)) + SharedConstants.HalfPi);
		    normals[5] = x3 >= 0f ? Convert.ToSingle(Math.PI/2.0 - Math.Abs(Math.Atan(x3/radius1))) : Convert.ToSingle(Math.Abs(Math.Atan(x3/radius1)) + SharedConstants.HalfPi);
		    // Only the first two angles are normalised. For each one, angles[3] or angles[4]
		    // records whether a π shift (1) or no shift or a 2π shift (2) was applied. The tests
		    // below compare those two flags.
		    for (int i = 0; i <= 1; i++)
		    {
		        // The four tests run one after another, not as alternatives, so a value shifted by
		        // one can be flagged again by a later one. For example, 4.0 with angles[i] ≤ 2π
		        // loses π, to about 0.858, and is then marked 2, while 2.0 loses π, to about
		        // -1.14, and keeps flag 1. A value that no test matches keeps flag 0. The first
		        // test reads angles[i], not normals[i].
		        if (normals[i] >= Math.PI && angles[i] <= 2 * Math.PI)
		        {
		            angles[i + 3] = 1f;
		            normals[i] -= (float) System.Math.PI;
		        }
		        if (normals[i] >= 0f && normals[i] <= Math.PI/2.0)
		        {
		            angles[i + 3] = 2f;
		        }
		        if (normals[i] >= Math.PI/2.0 && normals[i] <= Math.PI)
		        {
		            angles[i + 3] = 1f;
		            normals[i] -= (float) System.Math.PI;
		        }
		        if (normals[i] >= 2 * Math.PI)
		        {
		            angles[i + 3] = 2f;
		            normals[i] -= SharedConstants.TwoPi;
		        }
		    }
		    // angleCase is 2 or 4 when normals[3] and normals[4] nearly agree. Those two values
		    // are what the selection below tests.
		    int angleCase = 0;
		    if (angles[3] != angles[4])
		    {
		        float differenceDegrees = (float) ((normals[4] - normals[3])*180f/Math.PI);
		        if (differenceDegrees >= 180f)
		        {
		            angleCase = 1;
		        }
		        if (Math.Abs(differenceDegrees) < 1E-05)
		        {
		            angleCase = 2;
		        }
		    }
		    else
		    {
		        // The gap is truncated to whole tenths of a degree, so any gap under 0.1° becomes
		        // 0 and sets case 4.
		        int tenthsOfDegree = (int) (Math.Abs(normals[4] - normals[3])*180*10.0/Math.PI)%3600;
		        float complement = 360 - Math.Abs(tenthsOfDegree);
		        float differenceRadians = Convert.ToSingle((tenthsOfDegree < 0 ? complement : tenthsOfDegree)/10.0) * (float) Math.PI / 180f;
		        if (differenceRadians >= 179f)
		        {
		            angleCase = 3;
		        }
		        if (differenceRadians <= 1E-05)
		        {
		            angleCase = 4;
		        }
		    }
		    if (angles[3] != angles[4])
		    {
		        // angles[2] - angles[0] > angles[2] - angles[1] holds exactly when angles[0] <
		        // angles[1], so normals[0] is taken when the first angle is the smaller.
		        if (angles[2] - angles[0] > angles[2] - angles[1])
		        {
		            normals[2] = normals[0];
		        }
		        else
		        {
		            normals[2] = normals[1];
		        }
		    }
		    else if (angleCase == 2 || angleCase == 4)
		    {
		        normals[2] = (normals[0] + normals[1])/2f;
		    }
		    else if (angles[2] != 0f)
		    {
		        // This stores angles[2] as it is, without the quarter turn added when normals[2]
		        // was first set.
		        normals[2] = angles[2];
		    }
		    else
		    {
		        // The provisional value from gap or gapComplement reaches the result only through
		        // its sine. That sine is divided by radius1 and added to normals[1] before atan,
		        // so radius1 = 0 gives an infinite argument and atan of π/2.
		        float gap = Math.Abs(normals[1] - normals[0]);
		        var gapComplement = 2*Math.PI - Math.Abs(normals[1] - normals[0]);
		        normals[2] = (float) (normals[0] + 6.2831853071795862 - gap*0.8);
		        if (gap > gapComplement)
		        {
		            normals[2] = (float) (normals[1] + gapComplement*0.8);
		        }
		        normals[2] = (float) (Math.Atan(normals[1] + Math.Sin(normals[2])/radius1) + 4.71238899f);
		        normals[2] += -SharedConstants.TwoPi;
		    }
		    // The tangent point at normals[1] is found first, and the centre is then stepped back
		    // from it by radius2 along normals[2].
		    float pointY = (float) (y2 + Math.Sin(normals[1])*radius1);
		    float pointX = (float) (x2 + Math.Cos(normals[1])*radius1);
		    centerY = (float) (pointY - Math.Sin(normals[2])*radius2);
		    centerX = (float) (pointX - Math.Cos(normals[2])*radius2);
		    // ToDegrees turns radians into degrees, and the next lines multiply by π/180 again, so
		    // the sine and cosine see normals[1] in radians.
		    float tangent1Degrees = GeneralUtilities.ToDegrees(normals[1]);
		    tangent1Y = (float) (y2 + Math.Sin((double) tangent1Degrees*Math.PI/180.0)*radius1);
		    tangent1X = (float) (x2 + Math.Cos((double) tangent1Degrees*Math.PI/180.0)*radius1);
		    float tangent2Degrees = GeneralUtilities.ToDegrees(normals[0]);
		    tangent2Y = (float) (y2 + Math.Sin((double) tangent2Degrees*Math.PI/180.0)*radius1);
		    tangent2X = (float) (x2 + Math.Cos((double) tangent2Degrees*Math.PI/180.0)*radius1);
		}

		/// <summary>
		/// This is the variant of FilletCenterParallelCorner with a useDirectionAngles switch and a
		/// seventh output. When useDirectionAngles is true, out1 to out6 are filled the way
		/// FilletCenterParallelCorner fills centerY, centerX, tangent1Y, tangent1X, tangent2Y and
		/// tangent2X, and out7 is left as it is. When it is false, (out1, out3) and (out7, out5)
		/// lie radius1 from (y2, x2) as it is after the differences, (out2, out4) lies radius2 on
		/// from (out1, out3), and out6 is out5 plus a radius2 step.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void FilletCenterParallelCorner2(float x1, float y1, float x2, float y2, float x3, float radius1, float radius2, bool useDirectionAngles, ref float out1, ref float out2, ref float out3, ref float out4, ref float out5, ref float out6, ref float out7)
		{
		    // Uses the same five differences as FilletCenterParallelCorner, so the same order of
		    // assignments matters here.
		    var normals = new float[6];
		    var angles = new float[7];
		    x1 = x2 - x1;
		    y1 = y2 - y1;
		    x2 = x3 - x2;
		    y2 = radius1 - y2;
		    x3 = radius2 - x3;
		    float angle1;
		    // useDirectionAngles picks which of the two angles sharing this tangent is used. For
		    // positive x1 it is atan itself or π minus it. Otherwise it is π plus atan, or atan
		    // itself. angle2 and angle3 follow the same rule.
		    if (x1 > 0f)
		    {
		        angle1 = useDirectionAngles ? Convert.ToSingle(Math.Atan(y1/x1)) : (float) (Math.PI - Math.Atan(y1/x1));
		    }
		    else
		    {
		        angle1 = useDirectionAngles ? SharedConstants.Pi + (float) Math.Atan(y1/x1) : (float) Math.Atan(y1/x1);
		    }
		    float angle2;
		    if (x2 > 0f)
		    {
		        angle2 = useDirectionAngles ? Convert.ToSingle(Math.Atan(y2/x2)) : (float) (Math.PI - Math.Atan(y2/x2));
		    }
		    else
		    {
		        angle2 = useDirectionAngles ? SharedConstants.Pi + (float) Math.Atan(y2/x2) : (float) Math.Atan(y2/x2);
		    }
		    float angle3;
		    if (radius1 > 0f)
		    {
		        angle3 = useDirectionAngles ? Convert.ToSingle(Math.Atan(x3/radius1)) : (float) (Math.PI - Math.Atan(x3/radius1));
		    }
		    else
		    {
		        angle3 = useDirectionAngles ? SharedConstants.Pi + (float) Math.Atan(x3/radius1) : (float) Math.Atan(x3/radius1);
		    }
		    // As in the first routine, this reduces algebraically to angle1 - angle3.
		    float angleDifference = (((angle1 - angle2) - (angle3 - angle2))*4f + (angle1 - angle3))/5f;
		    // Hypotenuse(x1, y1) is zero when x1 is zero and y1 is not. The first two angles then
		    // sit four fifths of the way from angle2 towards angle1 and towards angle3, and the
		    // third is angleDifference multiplied by π/180. With both differences zero the ratio
		    // is NaN and the else branch runs.
		    if (GeneralUtilities.Hypotenuse(x1, y1) == 0f)
		    {
		        angles[0] = (angle1 - angle2)*4f/5f + angle2;
		        angles[1] = (angle3 - angle2)*4f/5f + angle2;
		        angles[2] = GeneralUtilities.DegreesToRadians(angleDifference);
		        angles[3] = 0f;
		        angles[4] = 0f;
		        angles[5] = 0f;
		        angles[6] = 0f;
		    }
		    else
		    {
		        // Here the first angle is angle1.
		        angles[0] = angle1;
		        angles[1] = angle3;
		        angles[2] = angleDifference;
		        angles[3] = 0f;
		        angles[4] = 0f;
		        angles[5] = 0f;
		        angles[6] = 0f;
		    }
		    normals[0] = angles[0] + SharedConstants.Pi/2f;
		    normals[1] = angles[1] + SharedConstants.Pi/2f;
		    normals[2] = angles[2] + SharedConstants.Pi/2f;
		    normals[3] = y1 >= 0f ? Convert.ToSingle(SharedConstants.Pi/2f - Math.Abs(Math.Atan(y1/x1))) : Convert.ToSingle(Math.Abs(Math.Atan(y1/x1)) + SharedConstants.HalfPi);
		    normals[4] = y2 >= 0f ? Convert.ToSingle(SharedConstants.Pi/2f - Math.Abs(Math.Atan(y2/x2))) : Convert.ToSingle(Math.Abs(Math.Atan(y2/x2)) + SharedConstants.HalfPi);
		    normals[5] = x3 >= 0f ? Convert.ToSingle(SharedConstants.Pi/2f - Math.Abs(Math.Atan(x3/radius1))) : Convert.ToSingle(Math.Abs(Math.Atan(x3/radius1)) + SharedConstants.HalfPi);
		    // normal0, normal1 and normal2 hold the values that the output lines read. The branch
		    // below overwrites them, and the loop after it works on normals itself.
		    float normal0 = normals[0];
		    float normal1 = normals[1];
		    float normal2 = normals[2];
		    if (!useDirectionAngles)
		    {
		        // Slopes of the three differences, compared below to decide whether offsetAngle
		        // needs its extra adjustment.
		        float slope0 = y1/x1;
		        float slope1 = y2/x2;
		        float slope2 = x3/radius1;
		        // unshifted0 and unshifted1 keep the normals from before the normalisation loop
		        // moves them. The gap branch and out7 and out5 read these, not the shifted values.
		        float unshifted0 = normal0;
		        float unshifted1 = normal1;
		        float offsetAngle = normal2;
		        // Normalises normals[0] and normals[1] as the useDirectionAngles branch does, each
		        // with its own flag, and hands them back as normal0 and normal1.
		        for (int i = 0; i <= 1; i++)
		        {
		            if (normals[i] >= Math.PI && angles[i] <= 2 * Math.PI)
		            {
		                angles[i + 3] = 1f;
		                normals[i] -= (float) System.Math.PI;
		            }
		            if (normals[i] >= 0f && normals[i] <= Math.PI/2.0)
		            {
		                angles[i + 3] = 2f;
		            }
		            if (normals[i] >= Math.PI/2.0 && normals[i] <= Math.PI)
		            {
		                angles[i + 3] = 1f;
		                normals[i] -= (float) System.Math.PI;
		            }
		            if (normals[i] >= 2 * Math.PI)
		            {
		                angles[i + 3] = 2f;
		                normals[i] -= SharedConstants.TwoPi;
		            }
		        }
		        normal0 = normals[0];
		        normal1 = normals[1];
		        int otherAngleCase = 0;
		        if (angles[3] != angles[4])
		        {
		            float differenceDegrees = (float) ((normal1 - normal0)*180f/Math.PI);
		            if (differenceDegrees >= 180f)
		            {
		                otherAngleCase = 1;
		            }
		            if (Math.Abs(differenceDegrees) < 1E-05)
		            {
		                otherAngleCase = 2;
		            }
		        }
		        else
		        {
		            float tenthsOfDegree = (int) (Math.Abs(normal1 - normal0)*180*10.0/Math.PI)%3600;
		            float complement = 360 - Math.Abs(tenthsOfDegree);
		            float differenceRadians = Convert.ToSingle((tenthsOfDegree < 0 ? complement : tenthsOfDegree)/10.0)*SharedConstants.Pi/
		                          180f;
		            if (differenceRadians >= 179f)
		            {
		                otherAngleCase = 3;
		            }
		            if (differenceRadians <= 1E-05)
		            {
		                otherAngleCase = 4;
		            }
		        }
		        if (angles[3] != angles[4])
		        {
		            if (angles[2] - angles[0] > angles[2] - angles[1])
		            {
		                normal2 = normal0;
		            }
		            else
		            {
		                normal2 = normal1;
		            }
		        }
		        else if (otherAngleCase == 2 || otherAngleCase == 4)
		        {
		            float midAngle = (normal0 + normals[1])/2f;
		            offsetAngle = midAngle;
		            normal2 = midAngle;
		        }
		        else if (angles[2] != 0f)
		        {
		            offsetAngle = angles[2];
		            normal2 = offsetAngle;
		        }
		        else
		        {
		            // The gap here is measured between the shifted normal1 and the unshifted first
		            // normal.
		            float gap = Math.Abs(normal1 - unshifted0);
		            float gapComplement = (float) (6.2831853071795862 - Math.Abs(normal1 - unshifted0));
		            offsetAngle = (float) (unshifted0 + 6.2831853071795862 - gap*0.800000011920929);
		            if (gap > gapComplement)
		            {
		                offsetAngle = (float) (unshifted1 + gapComplement*0.800000011920929);
		            }
		            offsetAngle = (float) (Math.Atan(unshifted1 + Math.Sin(offsetAngle)/(double) radius1) + 4.71238899f);
		            offsetAngle += -normal1;
		            normal2 = offsetAngle;
		        }
		        // The three tests with a 0.01 tolerance treat angle1 and angle3 as coinciding when their
		        // tangents, cosines or sines nearly match.
		        if (!(slope1 < slope2 && slope0 > slope2 &&
		              (Math.Abs(Math.Tan(angle1) - Math.Tan(angle3)) < 0.01f ||
		               Math.Abs(Math.Cos(angle1) - Math.Cos(angle3)) < 0.01f ||
		               Math.Abs(Math.Sin(angle1) - Math.Sin(angle3)) < 0.01f)))
		        {
		            // Both tests adjust offsetAngle in the same way. Together they apply the
		            // adjustment when slope0 exceeds both other slopes, slope1 and slope2 differ,
		            // and angle1 and angle3 nearly coincide.
		            if (slope2 < slope1 && slope0 > slope1 &&
		                (Math.Abs(Math.Tan(angle1) - Math.Tan(angle3)) < 0.01f ||
		                 Math.Abs(Math.Cos(angle1) - Math.Cos(angle3)) < 0.01f ||
		                 Math.Abs(Math.Sin(angle1) - Math.Sin(angle3)) < 0.01f))
		            {
		                if (angles[2] < Math.PI/2.0)
		                {
		                    offsetAngle = (float) (Math.PI - Math.Tan(offsetAngle) + 4.712389);
		                }
		                else
		                {
		                    offsetAngle = (float) (Math.PI + Math.Tan(offsetAngle) + 4.712389);
		                }
		            }
		        }
		        else
		        {
		            if (angles[2] < Math.PI/2.0)
		            {
		                offsetAngle = (float) (Math.PI - Math.Tan(offsetAngle) + 4.712389);
		            }
		            else
		            {
		                offsetAngle = (float) (Math.PI + Math.Tan(offsetAngle) + 4.712389);
		            }
		        }
		        // The y outputs here use the cosine and the x outputs the sine of the negated
		        // angles, the opposite pairing to the useDirectionAngles path below.
		        out1 = y2 + (float) Math.Cos(-normal1)*radius1;
		        out2 = out1 + (float) Math.Cos(-offsetAngle)*radius2;
		        out3 = x2 + (float) Math.Sin(-normal1)*radius1;
		        out4 = (float) Math.Sin(-offsetAngle)*radius2 + out3;
		        // out7 and out5 are placed from the unshifted second normal, so they can differ
		        // from out1 and out3 by a half turn when the loop shifted it.
		        out7 = y2 + (float) Math.Cos(-unshifted1)*radius1;
		        out6 = out7 + (float) Math.Cos(-normal2)*radius2;
		        out5 = x2 + (float) Math.Sin(-unshifted1)*radius1;
		        out6 = (float) Math.Sin(-normal2)*radius2 + out5;
		        // This branch ends here, so everything below runs only when useDirectionAngles is true.
		        return;
		    }
		    // Same normalisation as the first routine, except that the second test is strict. A
		    // normal of exactly 0 or π/2 is therefore not marked 2 by it.
		    for (int j = 0; j <= 1; j++)
		    {
		        if (normals[j] >= Math.PI && angles[j] <= 2 * Math.PI)
		        {
		            angles[j + 3] = 1f;
		            normals[j] -= (float) System.Math.PI;
		        }
		        if (normals[j] > 0f && normals[j] < Math.PI/2.0)
		        {
		            angles[j + 3] = 2f;
		        }
		        if (normals[j] >= Math.PI/2.0 && normals[j] <= Math.PI)
		        {
		            angles[j + 3] = 1f;
		            normals[j] -= (float) System.Math.PI;
		        }
		        if (normals[j] >= 2 * Math.PI)
		        {
		            angles[j + 3] = 2f;
		            normals[j] -= SharedConstants.TwoPi;
		        }
		    }
		    int angleCase = 0;
		    if (angles[3] != angles[4])
		    {
		        float differenceDegrees = (float) ((normals[1] - normals[0])*180f/Math.PI);
		        if (differenceDegrees >= 180f)
		        {
		            angleCase = 1;
		        }
		        if (Math.Abs(differenceDegrees) < 1E-05)
		        {
		            angleCase = 2;
		        }
		    }
		    else
		    {
		        float tenthsOfDegree = (int) (Math.Abs(normals[1] - normals[0])*180*10.0/Math.PI)%3600;
		        float complement = 360 - Math.Abs(tenthsOfDegree);
		        float differenceRadians = Convert.ToSingle((tenthsOfDegree < 0 ? complement : tenthsOfDegree)/10.0) * SharedConstants.Pi / 180f;
		        if (differenceRadians >= 179f)
		        {
		            angleCase = 3;
		        }
		        if (differenceRadians <= 1E-05)
		        {
		            angleCase = 4;
		        }
		    }
		    // Same selection as in the first routine. normal2 is the copy that out1 and out2 read.
		    if (angles[3] != angles[4])
		    {
		        if (angles[2] - angles[0] > angles[2] - angles[1])
		        {
		            normals[2] = normals[0];
		        }
		        else
		        {
		            normals[2] = normals[1];
		        }
		    }
		    else if (angleCase == 2 || angleCase == 4)
		    {
		        float midAngle = (normals[0] + normals[1])/2f;
		        normal2 = midAngle;
		        normals[2] = midAngle;
		    }
		    else if (angles[2] != 0f)
		    {
		        normal2 = angles[2];
		        normals[2] = normal2;
		    }
		    else
		    {
		        float gap = Math.Abs(normals[1] - normals[0]);
		        var gapComplement = 2*Math.PI - Math.Abs(normals[1] - normals[0]);
		        normal2 = (float) (normals[0] + 2*Math.PI - gap*0.8);
		        if (gap > gapComplement)
		        {
		            normal2 = (float) (normals[1] + gapComplement*0.8);
		        }
		        normal2 = (float) (Math.Atan(normals[1] + Math.Sin(normal2)/radius1) + 5.14159298);
		        normal2 += -SharedConstants.TwoPi;
		        normals[2] = normal2;
		    }
		    // The tangent point at normals[1] is found first, and out1 and out2 step back from it
		    // by radius2 along normal2.
		    float pointY = (float) (y2 + Math.Sin(normals[1])*radius1);
		    float pointX = (float) (x2 + Math.Cos(normals[1])*radius1);
		    out1 = (float) (pointY - Math.Sin(normal2)*radius2);
		    out2 = (float) (pointX - Math.Cos(normal2)*radius2);
		    // As in the first variant, this converts to degrees and back, so the sine and cosine
		    // receive normals[1] and normals[0] in radians.
		    float tangent1Degrees = GeneralUtilities.ToDegrees(normals[1]);
		    out3 = (float) (y2 + Math.Sin((double) tangent1Degrees*Math.PI/180.0)*radius1);
		    out4 = (float) (x2 + Math.Cos((double) tangent1Degrees*Math.PI/180.0)*radius1);
		    float tangent2Degrees = GeneralUtilities.ToDegrees(normals[0]);
		    out5 = (float) (y2 + Math.Sin((double) tangent2Degrees*Math.PI/180.0)*radius1);
		    out6 = (float) (x2 + Math.Cos((double) tangent2Degrees*Math.PI/180.0)*radius1);
		}

		/// <summary>
		/// Material 10 has its own label for the drive and tail pulley types only. For any other
		/// pulley type it falls through to the switch and returns "". Materials 1 to 9 map to
		/// MaterialLabels[material + 2], and 0 maps to entry 0, so the table needs at least 12
		/// entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string SetMaterialLabel(int material, _PulleyType pulleyType)
		{
		    if (pulleyType == _PulleyType.Drive && material == 10)
		    {
		        return GeneralUtilities.MaterialLabels[1];
		    }
		    if (pulleyType == _PulleyType.Tail && material == 10)
		    {
		        return GeneralUtilities.MaterialLabels[2];
		    }
		    switch (material)
		    {
		        case 0:
		            return GeneralUtilities.MaterialLabels[0];
		        case 1:
		            return GeneralUtilities.MaterialLabels[3];
		        case 2:
		            return GeneralUtilities.MaterialLabels[4];
		        case 3:
		            return GeneralUtilities.MaterialLabels[5];
		        case 4:
		            return GeneralUtilities.MaterialLabels[6];
		        case 5:
		            return GeneralUtilities.MaterialLabels[7];
		        case 6:
		            return GeneralUtilities.MaterialLabels[8];
		        case 7:
		            return GeneralUtilities.MaterialLabels[9];
		        case 8:
		            return GeneralUtilities.MaterialLabels[10];
		        case 9:
		            return GeneralUtilities.MaterialLabels[11];
		        default:
		            return "";
		    }
		}

		/// <summary>
		/// Double form of solveQuadraticPos. It takes the minus sign, so x² - 3x + 2 gives 1 here,
		/// and quadraticNegative below gives 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double quadraticPlus(double a, double b, double c)
		{
			return (-b - Math.Sqrt(b * b - 4.0 * a * c)) / (2.0 * a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double quadraticNegative(double a, double b, double c)
		{
			return (-b + Math.Sqrt(b * b - 4.0 * a * c)) / (2.0 * a);
		}

		/// <summary>
		/// ".pl2" is appended to the path. If that file already exists, it is left as it is and
		/// nothing is written. nodeCount must not exceed the length of either array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void exportPolyLine(int nodeCount, float[] y, float[] x, string path, string timestep)
		{
			path += ".pl2";
			if (!File.Exists(path))
			{
				using (StreamWriter streamWriter = new StreamWriter(path))
				{
					streamWriter.WriteLine(";PL2 Version 3.0");
					streamWriter.WriteLine("TIMESTEP (" + timestep + ") 0 0");
					streamWriter.WriteLine("No of Nodes = " + nodeCount);
					// The header states the node count as passed, so it matches the rows only when
					// nodeCount equals the number written.
					streamWriter.WriteLine("          Y             X             R");
					for (int i = 0; i <= nodeCount - 1; i++)
					{
						string yText = y[i].ToString() + " ";
						string xText = x[i].ToString() + " ";
						string rText = " 9999 ";
						// The bound 13 - length is re-read after each added space, so a field of
						// length L gains floor((14 - L) / 2) spaces. "1.5 " (4 characters) becomes
						// 9 characters and " 9999 " (6) becomes 10. A field of 13 characters or
						// more gets none, which shifts the following columns. Numbers are written
						// in the current culture.
						for (int j = 1; j <= 13 - yText.Length; j++)
						{
							yText = yText + " ";
						}
						for (int j = 1; j <= 13 - xText.Length; j++)
						{
							xText = xText + " ";
						}
						for (int j = 1; j <= 13 - rText.Length; j++)
						{
							rText = rText + " ";
						}
						streamWriter.WriteLine(yText + xText + rText);
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void exportPolyLine(int nodeCount, float[] y, float[] x, int segmentMode, float[] segmentY, float[] segmentX, string path, string timestep)
		{
		    // Unlike the first overload, the path is used as given, and an existing file is
		    // deleted first. If the delete fails, the error text goes to GMsgBox.show and nothing
		    // is written.
		    bool canWrite = true;
		    if (File.Exists(path))
		    {
		        try
		        {
		            File.Delete(path);
		        }
		        catch (Exception err)
		        {
		            GMsgBox.show("Error", err.Message, 0);
		            canWrite = false;
		        }
		    }
		    if (canWrite)
		    {
		        using (var streamWriter = new StreamWriter(path))
		        {
		            streamWriter.WriteLine(";PL2 Version 3.0");
		            streamWriter.WriteLine("TIMESTEP (" + timestep + ") 0 0");
		            if (segmentMode == 0)
		            {
		                streamWriter.WriteLine("No of Nodes = " + nodeCount);
		            }
		            else
		            {
		                // The header counts the extra rows the block below writes: 101 for segmentMode = 2
		                // (the first point, 99 rows in between, and the last point), 2 for segmentMode = 1,
		                // and none for other values.
		                streamWriter.WriteLine("No of Nodes = " + Convert.ToString(nodeCount + (segmentMode == 2 ? 101 : segmentMode == 1 ? 2 : 0)));
		            }
		            streamWriter.WriteLine("          Y             X             R");
		            for (var i = 0; i <= nodeCount - 1; i += 1)
		            {
		                var yText = y[i] + " ";
		                var xText = x[i] + " ";
		                string rText;
		                // The R field is " 9999 " when no segment is added and " 2 " for every
		                // node otherwise. The same re-read padding as in the first overload
		                // applies, so " 2 " grows to 8 characters.
		                if (segmentMode == 0)
		                {
		                    rText = " 9999 ";
		                }
		                else
		                {
		                    rText = " 2 ";
		                }
		                for (var j = 1; j <= 13 - yText.Length; j += 1)
		                {
		                    yText += " ";
		                }
		                for (var j = 1; j <= 13 - xText.Length; j += 1)
		                {
		                    xText += " ";
		                }
		                for (var j = 1; j <= 13 - rText.Length; j += 1)
		                {
		                    rText += " ";
		                }
		                streamWriter.WriteLine(yText + xText + rText);
		            }
		            if (segmentMode != 0)
		            {
		                int steps;
		                // Any segmentMode other than 1 or 2 returns here, after the nodes but
		                // before any segment rows. The using block still closes the file, and the
		                // header counted no extra rows.
		                switch (segmentMode)
		                {
		                    case 1:
		                        steps = 0;
		                        break;
		                    case 2:
		                        steps = 100;
		                        break;
		                    default:
		                        return;
		                }
		                // The first segment row is the only one tagged " 2 ". The rows after it
		                // use " 9999 ".
		                var yText = segmentY[0] + " ";
		                var xText = segmentX[0] + " ";
		                var rText = " 2 ";
		                for (var j = 1; j <= 13 - yText.Length; j += 1)
		                {
		                    yText += " ";
		                }
		                for (var j = 1; j <= 13 - xText.Length; j += 1)
		                {
		                    xText += " ";
		                }
		                for (var j = 1; j <= 13 - rText.Length; j += 1)
		                {
		                    rText += " ";
		                }
		                streamWriter.WriteLine(yText + xText + rText);
		                // Rows 1 to 99 step evenly from segmentY[0] to segmentY[100]: row i is
		                // segmentY[0] + i·(segmentY[100] - segmentY[0]) / 100. With segmentMode 1
		                // steps is 0, so this loop never runs and nothing is divided by zero.
		                for (var i = 1; i <= steps - 1; i += 1)
		                {
		                    // Reads segmentY[steps] and segmentX[steps], so both arrays need steps + 1
		                    // entries.
		                    var stepY = (segmentY[steps] - segmentY[0])/steps;
		                    var stepX = (segmentX[steps] - segmentX[0])/steps;
		                    yText = segmentY[0] + stepY* Convert.ToSingle(i) + " ";
		                    xText = segmentX[0] + stepX*Convert.ToSingle(i) + " ";
		                    rText = " 9999 ";
		                    for (var j = 1; j <= 13 - yText.Length; j += 1)
		                    {
		                        yText += " ";
		                    }
		                    for (var j = 1; j <= 13 - xText.Length; j += 1)
		                    {
		                        xText += " ";
		                    }
		                    for (var j = 1; j <= 13 - rText.Length; j += 1)
		                    {
		                        rText += " ";
		                    }
		                    streamWriter.WriteLine(yText + xText + rText);
		                }
		                // With segmentMode 1, steps is 0, so this row repeats segment point 0.
		                // That gives the two rows the header counted.
		                yText = segmentY[steps] + " ";
		                xText = segmentX[steps] + " ";
		                rText = " 9999 ";
		                for (var j = 1; j <= 13 - yText.Length; j += 1)
		                {
		                    yText += " ";
		                }
		                for (var j = 1; j <= 13 - xText.Length; j += 1)
		                {
		                    xText += " ";
		                }
		                for (var j = 1; j <= 13 - rText.Length; j += 1)
		                {
		                    rText += " ";
		                }
		                streamWriter.WriteLine(yText + xText + rText);
		            }
		        }
		    }
		}

		/// <summary>
		/// Returns true when the file is missing or was deleted. A failed delete shows its message
		/// through GMsgBox.show and returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool DeleteFile(string path)
		{
		    var succeeded = true;
		    try
		    {
		        if (File.Exists(path))
		        {
		            File.Delete(path);
		        }
		    }
		    catch (Exception err)
		    {
		        GMsgBox.show("Error", err.Message, 0);
		        succeeded = false;
		    }
		    return succeeded;
		}
	}
}
