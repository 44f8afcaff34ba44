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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float TextBoxToFloat(TextBox textBox_0)
		{
		    // Convert.ToSingle uses the current culture's decimal separator. Empty or non-numeric
		    // text throws FormatException.
		    return Convert.ToSingle(textBox_0.Text);
		}

		/// <summary>
		/// Upper-cases the first character and lower-cases the rest: "bELT" gives "Belt". Null or
		/// empty input gives "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToTitleLower(string string_0)
		{
			string result;
			if (!string.IsNullOrEmpty(string_0))
			{
				if (string_0.Length <= 1)
				{
					result = string_0.Substring(0, 1).ToUpper() + string_0.Substring(1).ToLower();
				}
				else
				{
					result = string_0.Substring(0, 1).ToUpper() + string_0.Substring(1).ToLower();
				}
			}
			else
			{
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Lower-cases only the first character: "Belt Speed" gives "belt Speed".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToTitleLower2(string string_0)
		{
			string result;
			if (!string.IsNullOrEmpty(string_0))
			{
				if (string_0.Length <= 1)
				{
					result = string_0.Substring(0, 1).ToLower();
				}
				else
				{
					result = string_0.Substring(0, 1).ToLower() + string_0.Substring(1);
				}
			}
			else
			{
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Upper-cases the first character. The rest is lower-cased when any later character equals
		/// its own upper-case form, which includes digits, spaces and punctuation as well as
		/// capitals.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToTitleLower_NoDouleCAPS(string string_0)
		{
			bool flag = false;
			string string_2;
			if (!string.IsNullOrEmpty(string_0))
			{
				if (string_0.Length <= 1)
				{
					string_2 = string_0.Substring(0, 1).ToUpper() + string_0.Substring(1).ToLower();
				}
				else
				{
					for (int i = 1; i < string_0.Length; i++)
					{
						if (string_0[i] == string_0[i].ToString().ToUpper().ToCharArray()[0])
						{
							flag = true;
							break;
						}
					}
					if (flag)
					{
						string_2 = string_0.Substring(0, 1).ToUpper() + string_0.Substring(1).ToLower();
					}
					else
					{
						string_2 = string_0.Substring(0, 1).ToUpper() + string_0.Substring(1);
					}
				}
			}
			else
			{
				string_2 = "";
			}
			return string_2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float CoefFriction(float float_0, float float_1)
		{
		    // float_0 is an angle in degrees, and half of it goes through tan. The bracketed value
		    // passes through SquareDouble, so it is treated as degrees and converted to radians
		    // before being subtracted from π/2. For example, float_0 = 90 and float_1 = 1 give tan
		    // = 1, a bracket of 1, and a result of 1.5708 - 0.01745 = 1.5533.
		    return Convert.ToSingle(Math.PI / 2 - GeneralUtilities.SquareDouble( float_1 / (float_1 + Math.Tan(Math.PI / 180.0 * float_0 / 2)) *  2*Math.Tan(Math.PI / 180.0 * float_0 / 2)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string NumberTo_abc(int int_0)
		{
			return GeneralUtilities.GetNumberAlpha(int_0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isStringANumber(string string_0)
		{
		    // Only digit characters pass, so "-5", "3.2" and " 7" return false. char.IsDigit also
		    // accepts other Unicode decimal digits.
		    return !string.IsNullOrEmpty(string_0) && string_0.All(char.IsDigit);
		}

		/// <summary>
		/// Thousands and hundreds recurse on their own digit. TensNames starts at twenty. OnesNames
		/// is indexed by the value itself, so it needs entries up to 19. Negative input returns "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string NumberTo_WrittenNumber(int int_0)
		{
			string result;
			if (int_0 == 0)
			{
				result = "zero";
			}
			else
			{
				result = "";
				int num = int_0;
				if (num > 999)
				{
					result = GeneralUtilities.NumberTo_WrittenNumber(num / 1000) + " Thousand";
					num %= 1000;
					if (num > 0)
					{
						result += " ";
					}
				}
				if (num > 99)
				{
					result = result + GeneralUtilities.NumberTo_WrittenNumber(num / 100) + " Hundred";
					num %= 100;
					if (num > 0)
					{
						result += " ";
					}
				}
				if (num > 19)
				{
					result += GeneralUtilities.TensNames[num / 10 - 2];
					num %= 10;
					if (num > 0)
					{
						result = result + "-" + GeneralUtilities.OnesNames[num];
					}
				}
				else if (num > 0)
				{
					result += GeneralUtilities.OnesNames[num];
				}
			}
			return result;
		}

		/// <summary>
		/// HundredsNames[0] is used for one hundred. OnesNamesUpper is indexed from one, at value -
		/// 1. Negative input returns "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string NumberTo_WrittenNumberUpper(int int_0)
		{
			string result;
			if (int_0 == 0)
			{
				result = "Zero";
			}
			else
			{
				result = "";
				int num = int_0;
				if (num > 999)
				{
					result = GeneralUtilities.NumberTo_WrittenNumberUpper(num / 1000) + " Thousand";
					num %= 1000;
					if (num > 0)
					{
						result += " ";
					}
				}
				if (num > 99)
				{
					result = result + GeneralUtilities.HundredsNames[num / 100 - 1] + " hundred";
					num %= 100;
					if (num > 0)
					{
						result += " ";
					}
				}
				if (num > 19)
				{
					result += GeneralUtilities.TensNamesUpper[num / 10 - 2];
					num %= 10;
					if (num > 0)
					{
						result = result + "-" + GeneralUtilities.OnesNamesUpper[num - 1];
					}
				}
				else if (num > 0)
				{
					result += GeneralUtilities.OnesNamesUpper[num - 1];
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string IntToHex(int int_0)
		{
			// "X2" pads to at least two digits. Larger values give more digits, and -1 gives
			// "FFFFFFFF".
			return int_0.ToString("X2");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void flip(ref float float_0, ref float float_1)
		{
			float num = float_0;
			float_0 = float_1;
			float_1 = num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Square(float float_0)
		{
			// Converts degrees to radians: 180 gives 3.14159.
			return (float)(float_0 * Math.PI / 180.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Cube(float float_0)
		{
			// Converts radians to degrees: π gives 180.
			return (float)(float_0 * 180.0 / Math.PI);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double SquareDouble(double double_0)
		{
			return double_0 * Math.PI / 180.0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double CubeDouble(double double_0)
		{
			return double_0 * 180.0 / Math.PI;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float sind(float float_0)
		{
			return Convert.ToSingle(Math.Sin( float_0*Math.PI / 180.0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float cosd(float float_0)
		{
			return (float)Math.Cos(float_0*Math.PI / 180.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ToRadians(float float_0)
		{
			// Multiplies by 180/π, so π in gives 180 out.
			return float_0 * 180.0f / (float)Math.PI;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float tand(float float_0)
		{
			return (float)Math.Tan( float_0*Math.PI/180.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float asin(float float_0)
		{
			return (float)GeneralUtilities.CubeDouble(Math.Asin(float_0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float acos(float float_0)
		{
			return (float)GeneralUtilities.CubeDouble(Math.Acos(float_0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float atan(float float_0)
		{
		    return (float)GeneralUtilities.CubeDouble(Math.Atan(float_0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float atan(float float_0, float float_1, float float_2, float float_3)
		{
		    // Returns degrees. A y-difference in [-1, 0) returns 89.9, and one in (0, 1] returns
		    // -89.9. Otherwise 0.001 is added to both differences so that an exact zero does not
		    // divide by zero. For example, dx = dy = 10 gives 45.
		    return Convert.ToSingle((float_1 - float_3 >= -1 && float_1 - float_3 < 0.0)
		        ? 89.9
		        : ((float_1 - float_3 <= 1.0 && float_1 - float_3 > 0.0)
		            ? -89.9
		            : GeneralUtilities.CubeDouble(Math.Atan((float_0 - float_2 + 0.001f) / (float_1 - float_3 + 0.001f)))));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float atan(float float_0, float float_1)
		{
		    // This uses atan of a ratio, not of two arguments, so the result stays within ±90
		    // degrees. A zero float_1 gives ±90 through infinity, and 0 / 0 gives NaN.
		    return (float)GeneralUtilities.CubeDouble( Math.Atan(float_0 / float_1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float power(float float_0, float float_1)
		{
		    // Keeps the sign of the base, so the result is odd-symmetric. power(-8, 1/3) gives -2,
		    // where Math.Pow would return NaN.
		    return float_0>=0.0 ? Convert.ToSingle(Math.Pow( float_0, (double)float_1)) : -Convert.ToSingle(Math.Pow(-float_0, (double)float_1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double power(double double_0, double double_1)
		{
		    return double_0>=0.0 ? Math.Pow(double_0, double_1) : -Math.Pow(-double_0, double_1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Reciprocal(float float_0)
		{
		    // x / sqrt(x² + 1) is then multiplied by π/180. For example, 1 gives 0.7071, then
		    // 0.01234.
		    return (float)GeneralUtilities.SquareDouble( float_0 / Math.Sqrt((float_0 * float_0) + 1.0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double ReciprocalDouble(double double_0)
		{
			// Returns x / sqrt(x² + 1) without the degree factor used in Reciprocal. The result
			// always lies in (-1, 1).
			return double_0 / Math.Sqrt(double_0 * double_0 + 1.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float sqrt(float float_0)
		{
			return (float)Math.Sqrt(float_0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double sqrt(double double_0)
		{
			return Math.Sqrt(double_0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Hypotenuse(float float_0, float float_1)
		{
		    // x / sqrt(x² + y²) multiplied by π/180. Both inputs zero give 0 / 0, which is NaN.
		    return (float)GeneralUtilities.SquareDouble( float_0 / Math.Sqrt((float_0 * float_0) + (float_1 * float_1)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float maxAbs(float float_0, float float_1)
		{
		    // Takes the larger value when float_0 is positive, otherwise the smaller one. For
		    // example, (3, 5) gives 5, (-3, -5) gives -5, and (0, 4) gives 0.
		    return float_0 > 0.0 ? Math.Max(float_0, float_1) : Math.Min(float_0, float_1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Difference(float float_0, float float_1)
		{
		    // y / sqrt(x² + y²) multiplied by π/180. Both inputs zero give NaN.
		    return (float)GeneralUtilities.SquareDouble( float_1 / Math.Sqrt((float_0 * float_0) + (float_1 * float_1)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float round(float float_0, int int_0)
		{
			// Math.Round rounds a midpoint to the even digit and works on the float widened to
			// double. For example, 0.125 to two places gives 0.12.
			return(float)Math.Round(float_0, int_0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float remainder(float float_0)
		{
		    // Wraps an angle in degrees into [0, 360). A negative value is first lifted by whole
		    // turns, and the outer floor removes any turn that is left over. For example, -30
		    // gives 330, 725 gives 5, and -720 gives 0.
		    return
		        (float)
		        ((float_0 >= 0.0 ? float_0 : ((-Math.Floor(Math.Abs(float_0) / 360.0) + 1.0) * 360.0 + float_0)) - 360.0*
		         Math.Floor((float_0 >= 0.0 ? float_0 : ((-Math.Floor(Math.Abs(float_0) / 360.0) + 1.0)* 360.0 + float_0))/360.0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMin(ref float float_0, float float_1)
		{
			if ((double)float_0 > (double)float_1)
			{
				float_0 = float_1;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMinNoZero(ref float float_0, float float_1)
		{
			if ((double)float_0 > (double)float_1 && (double)float_1 != 0.0)
			{
				float_0 = float_1;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMax(ref float float_0, float float_1)
		{
			if ((double)float_0 < (double)float_1)
			{
				float_0 = float_1;
			}
		}

		/// <summary>
		/// A current value of zero counts as unset and takes the next candidate even when that
		/// candidate is zero. The third candidate is never taken when it is zero. For example, (0,
		/// 5, 0, 3) ends at 3, and (0, 0, 4, 0) ends at 4.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMin3NoZero(ref float float_0, float float_1, float float_2, float float_3)
		{
		    if ((double)float_0 > (double)float_1 && (double)float_1 != 0.0 || (double)float_0 == 0.0)
		    {
		        float_0 = float_1;
		    }
		    if (((double)float_0 > (double)float_2 && (double)float_2 != 0.0) || (double)float_0 == 0.0)
		    {
		        float_0 = float_2;
		    }
		    if ((((double)float_0 > (double)float_3 && (double)float_3 != 0.0) || (double)float_0 == 0.0) && float_3 != 0f)
		    {
		        float_0 = float_3;
		    }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Min3NoZero(float float_0, float float_1, float float_2)
		{
		    float num = Math.Min(Math.Min(float_0, float_1), float_2);
		    // A zero minimum with a nonzero input left gives the smallest nonzero input: each zero
		    // stands in as a value above all inputs. (0, 5, 2) gives 2, and all zeros give 0.
		    float big = Convert.ToSingle(99.0 + 100.0*Math.Max(Math.Max(float_0, float_1), float_2));
		    return !(num == 0.0 && (float_0 != (double)num || float_1 != (double)num || float_2 != (double)num))
		        ? num
		        : Math.Min(Math.Min(float_0 == 0f ? big : float_0, float_1 == 0f ? big : float_1), float_2 == 0f ? big : float_2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Min4NoZero(float float_0, float float_1, float float_2, float float_3)
		{
		    float val1 = Math.Min(Math.Min(float_0, float_1), Math.Min(float_2, float_3));
		    float big = Convert.ToSingle(99.0 + 100.0*Math.Max(Math.Max(float_0, float_1), Math.Max(float_2, float_3)));
		    return !(val1 == 0.0 && (float_0 != (double)val1 || float_1 != (double)val1 || float_2 != (double)val1 ||
		             float_3 != (double)val1))
		        ? val1
		        : Math.Min(Math.Min(float_0 == 0f ? big : float_0, float_1 == 0f ? big : float_1),
		            Math.Min(float_2 == 0f ? big : float_2, float_3 == 0f ? big : float_3));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Min2NoZero(float float_0, float float_1)
		{
		    float val1 = Math.Min(float_0, float_1);
		    return val1 == 0.0 && (float_0 != (double)val1 || float_1 != (double)val1)
		        ? Math.Max(float_0, float_1)
		        : val1;
		}

		/// <summary>
		/// A zero float_0 is replaced before each comparison. For example, (0, -2, -5, -7) ends at
		/// -2, and (1, 2, 3, 9) ends at 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetMax3(ref float float_0, float float_1, float float_2, float float_3)
		{
		    if (float_0 < (double)float_1 || (double)float_0 == 0.0)
		    {
		        float_0 = float_1;
		    }
		    if ((double)float_0 < (double)float_2 || (double)float_0 == 0.0)
		    {
		        float_0 = float_2;
		    }
		    if ((double)float_0 < (double)float_3 || (double)float_0 == 0.0)
		    {
		        float_0 = float_3;
		    }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float max4(float float_0, float float_1, float float_2, float float_3)
		{
		    return Math.Max(Math.Max(float_0, float_1), Math.Max(float_2, float_3));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int max4(int int_0, int int_1, int int_2, int int_3)
		{
		    return Math.Max(Math.Max(int_0, int_1), Math.Max(int_2, int_3));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float max3(float float_0, float float_1, float float_2)
		{
		    return Math.Max(Math.Max(float_0, float_1), float_2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int max3(int int_0, int int_1, int int_2)
		{
		    return Math.Max(Math.Max(int_0, int_1), int_2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float min4(float float_0, float float_1, float float_2, float float_3)
		{
		    return Math.Min(Math.Min(float_0, float_1), Math.Min(float_2, float_3));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float min3(float float_0, float float_1, float float_2)
		{
		    return Math.Min(Math.Min(float_0, float_1), float_2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float vectorLength(float float_0, float float_1)
		{
		    return Convert.ToSingle(Math.Sqrt(float_0*float_0 + float_1*float_1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float dotProduct(float float_0, float float_1, float float_2, float float_3)
		{
		    return float_0*float_2 + float_1*float_3;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float circleXYtop(float float_0, float float_1, float float_2, float float_3)
		{
		    // Returns the upper y on the circle with centre (float_1, float_3) and radius float_2
		    // at x = float_0. For example, x = 3 on radius 5 about the origin gives 4. A point
		    // beyond the radius gives NaN.
		    return (float) (float_3 + Math.Sqrt(float_2*float_2 - (float_0 - float_1)*(float_0 - float_1)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float circleXYbot(float float_0, float float_1, float float_2, float float_3)
		{
		    return (float) (float_3 - Math.Sqrt(float_2*float_2 - (float_0 - float_1)*(float_0 - float_1)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float EOX(float float_0, float float_1, float float_2, float float_3, float float_4)
		{
		    // Through (float_0, float_1) and (float_2, float_3), this returns y at x = float_4.
		    // For example, (0, 0), (10, 20) at 5 gives 10. Equal x values return float_0.
		    return float_0 == (double)float_2 ? float_0 : (float_1 - float_3)/(float_0 - float_2)*(float_4 - float_2) + float_3;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double EOX(double double_0, double double_1, double double_2, double double_3, double double_4)
		{
		    return double_0 == double_2 ? double_0 : (double_1 - double_3)/(double_0 - double_2)*(double_4 - double_2) + double_3;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float EOY(float float_0, float float_1, float float_2, float float_3, float float_4)
		{
		    return float_2 == (double)float_4 ? float_4 : (float_1 - float_3)/(float_0 - float_2)*(float_4 - float_2) + float_3;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float dist(float float_0, float float_1, float float_2, float float_3)
		{
		    return Convert.ToSingle(Math.Sqrt((float_2 - float_0)*(float_2 - float_0) + (float_3 - float_1)*(float_3 - float_1)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float distSq(float float_0, float float_1, float float_2, float float_3)
		{
		    return Convert.ToSingle((float_2 - float_0)*(float_2 - float_0) + (float_3 - float_1)*(float_3 - float_1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Exponential(float float_0)
		{
		    // Computes cosh, the same value as cosh below: 0 gives 1.
		    return Convert.ToSingle((Math.Exp(float_0) + Math.Exp(-float_0))/2.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Logarithm(float float_0)
		{
		    // Computes sinh, the same value as sinh below: 0 gives 0.
		    return Convert.ToSingle((Math.Exp(float_0) - Math.Exp(-float_0))/2.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double LogarithmDouble(double double_0)
		{
			// Returns ln(1 + x/2): 2 gives 0.693. Values of -2 or below give -infinity or NaN.
			return Math.Log(1.0 + double_0 / 2.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float cosh(float float_0)
		{
		    return Convert.ToSingle((Math.Exp(float_0) + Math.Exp(-float_0))/2.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float sinh(float float_0)
		{
		    return Convert.ToSingle((Math.Exp(float_0) - Math.Exp(-float_0))/2.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float asinh(float float_0)
		{
		    // A negative input is mirrored so the logarithm never sees a sum of nearly opposite
		    // values, which would lose precision in float.
		    return float_0 >= 0.0 ? Convert.ToSingle(Math.Log(float_0 + Math.Sqrt(float_0*float_0 + 1.0)))
		        : -Convert.ToSingle(Math.Log(-float_0 + Math.Sqrt(float_0*float_0 + 1.0)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float acosh(float float_0)
		{
		    // Defined for inputs of 1 or more. Below that, the square root gives NaN.
		    return Convert.ToSingle(Math.Log(float_0 + Math.Sqrt((float_0 - 1.0)*(float_0 + 1.0))));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float solveQuadraticPos(float float_0, float float_1, float float_2)
		{
		    // Takes the root with the minus sign, which is the smaller root when float_0 > 0. For
		    // example, x² - 3x + 2 gives 1 here and 2 in solveQuadraticNeg. A negative
		    // discriminant gives NaN, and float_0 = 0 divides by zero.
		    return (float)((-float_1 - Math.Sqrt(float_1*float_1 - 4.0*float_0*float_2))/(2.0*float_0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float solveQuadraticNeg(float float_0, float float_1, float float_2)
		{
		    return (float)((-float_1 + Math.Sqrt(float_1*float_1 - 4.0*float_0*float_2))/(2.0*float_0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float average2(float float_0, float float_1)
		{
		    return (float_0 + float_1)/2f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float average4(float float_0, float float_1, float float_2, float float_3)
		{
		    // The sum is formed in double to limit rounding on large inputs.
		    return Convert.ToSingle(((double) float_0 + float_1 + float_2 + float_3)/4.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float CtoDeg(float float_0)
		{
		    // Converts Celsius to Fahrenheit: 100 gives 212.
		    return (float) (float_0*9.0/5.0 + 32.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float DegtoC(float float_0)
		{
		    // Converts Fahrenheit to Celsius: 212 gives 100.
		    return (float) ((float_0 - 32.0)*5.0/9.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float CelciusToFarenheight(float float_0)
		{
		    return float_0*1.8f + 32;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFileNameNoPathFromFileName(string string_0)
		{
		    // With "C:\\a\\belt.dat" this returns "belt". Without a backslash, the start is 0 and
		    // "belt.dat" also gives "belt". Without any dot it returns "". The last dot must
		    // follow the last backslash, or the length goes negative and Substring throws.
		    var length = string_0.LastIndexOf("\\", StringComparison.Ordinal) + 1;
		    var length2 = string_0.LastIndexOf(".", StringComparison.Ordinal) - string_0.LastIndexOf("\\", StringComparison.Ordinal) - 1;
		    return string_0.LastIndexOf(".", StringComparison.Ordinal) != -1 ? string_0.Substring(length, length2) : "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFolderFromFileName(string string_0)
		{
		    // Needs at least one backslash, or Substring(0, -1) throws. The separator itself is
		    // dropped: "C:\\a\\b.dat" gives "C:\\a".
		    return string_0.Substring(0, string_0.LastIndexOf("\\", StringComparison.Ordinal));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathFileName(string string_0, string string_1, string string_2)
		{
		    // string_2 is joined without a separator, so it must carry its own dot, as in ".dat".
		    return string_0 + "\\" + string_1 + string_2;
		}

		/// <summary>
		/// Items are appended to whatever the list already holds. ComboBoxClearItems empties it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ComboBoxUpdateLabels(ref ComboBox comboBox_0, string[] string_0)
		{
			int num = -1;
			if (comboBox_0 != null && comboBox_0.SelectedItem != null)
			{
				num = comboBox_0.SelectedIndex;
			}
			comboBox_0.Text = "";
			if (string_0 != null)
			{
				for (int i = 0; i < string_0.Length; i++)
				{
					comboBox_0.Items.Add(string_0[i]);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ComboBoxClearItems(ComboBox comboBox_0)
		{
			comboBox_0.Items.Clear();
		}

		/// <summary>
		/// Returns a new array of length int_0 holding the overlapping prefix. Shrinking cuts the
		/// tail, a null input gives an all-zero array, and a negative size throws
		/// OverflowException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResizeArray(ref float[] float_0, int int_0)
		{
			float[] array = new float[int_0];
			if (float_0 != null)
			{
				for (int i = 0; i < float_0.Length && i < int_0; i++)
				{
					if (float_0[i] != 0f)
					{
						array[i] = float_0[i];
					}
				}
			}
			float_0 = array;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResizeArray(ref string[] string_0, int int_0)
		{
			string[] array = new string[int_0];
			if (string_0 != null)
			{
				for (int i = 0; i < string_0.Length && i < int_0; i++)
				{
					// Empty strings are not copied, so they come back as null in the new array.
					if (string_0[i] != "")
					{
						array[i] = string_0[i];
					}
				}
			}
			string_0 = array;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResizeArray(ref int[] int_0, int int_1)
		{
			int[] array = new int[int_1];
			if (int_0 != null)
			{
				for (int i = 0; i < int_0.Length && i < int_1; i++)
				{
					if (int_0[i] != 0)
					{
						array[i] = int_0[i];
					}
				}
			}
			int_0 = array;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DemoVersion(string string_0)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float BeltConvertToPIW(int int_0, float float_0)
		{
			float result;
			if (int_0 == 0)
			{
				result = (float_0 - 6.35f) / 0.195374f;
			}
			else
			{
				result = (float_0 - 3f) / 0.118f;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float BeltConvertFromPIW(int int_0, float float_0)
		{
			float result;
			if (int_0 == 0)
			{
				result = float_0 * 0.195374f + 6.35f;
			}
			else
			{
				result = float_0 * 0.118f + 3f;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Color ColorSpectrum(float float_0, float float_1, float float_2)
		{
			Color a = Color.FromArgb(255, 255, 0, 0);
			Color yellow = Color.FromArgb(255, 255, 255, 0);
			Color color = Color.FromArgb(255, 0, 255, 0);
			Color cyan = Color.FromArgb(255, 0, 255, 255);
			Color color2 = Color.FromArgb(255, 0, 0, 255);
			Color magenta = Color.FromArgb(255, 255, 0, 255);
			// float_0 is expected in [0, 1). It is split into one of six segments and the fraction
			// within that segment. For example, 0.5 gives segment 3 with fraction 0. The cast
			// truncates toward zero, so a small negative value stays in segment 0 with a negative
			// fraction. A value of 1 or more, or below about -0.17, reaches the default case and
			// throws.
			int num2 = (int)(float_0 * 6f);
			float_0 = float_0 * 6f - (float)num2;
			switch (num2)
			{
			case 0:
				return GeneralUtilities.InterpolateColor(a, yellow, float_0);
			case 1:
				return GeneralUtilities.InterpolateColor(yellow, color, float_0);
			case 2:
				return GeneralUtilities.InterpolateColor(color, cyan, float_0);
			case 3:
				return GeneralUtilities.InterpolateColor(cyan, color2, float_0);
			case 4:
				return GeneralUtilities.InterpolateColor(color2, magenta, float_0);
			case 5:
				return GeneralUtilities.InterpolateColor(magenta, a, float_0);
			default:
				throw new SystemException("Unknown color");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ColorSpectrum(float float_0, float float_1, float float_2, ref int int_0, ref int int_1, ref int int_2)
		{
			// float_0 is read as a percentage and mapped linearly onto 25..265: 0 gives 25, 50
			// gives 145, and 100 gives 265. The band tests below choose the channel mix from this
			// value.
			double num = 25.0 + 240.0 * (float)((double)float_0 / 100.0);
			// With float_1 = 25 and float_2 = 100 this gives 25 + 240 = 265. It matters only in
			// the last two bands, where num + num2 decides between them.
			double num2 = 25.0 + 240.0 * (float)((1.0 - ((double)float_1 - 25.0) / 240.0) * ((double)float_2 / 100.0) / 1.0);
			if (num <= 0.0)
			{
			    int_0 = 255;
			    int_1 = 0;
			    int_2 = 0;
			}
			else if (num < 15.0)
			{
			    int_0 = 255;
			    int_1 = (int) (256.0 - 255.0*(15.0 - num)/(15.0 - 0.0));
			    int_2 = 0;
			}
			else if (num < 85.0)
			{
			    int_0 = 255;
			    int_1 = 0;
			    int_2 =
			        Convert.ToInt32(255.0 - (-255.0/2.0 + 127.5*Math.Cos(3.1415926535897931/70.0*(75.0 - num) + 3.1415926535897931/2.0)));
			}
			else if (num < 145.0)
			{
			    int_0 = Convert.ToInt32(255.0 - (-255.0/2.0 + 127.5*Math.Cos(3.1415926535897931/60.0*(105.0 - num) + 3.1415926535897931/2.0)));
			    int_1 = 0;
			    int_2 = 255;
			}
			else if (num < 205.0)
			{
			    int_0 = 0;
			    int_1 = Convert.ToInt32(255.0 - (-255.0/2.0 + 127.5*Math.Cos(3.1415926535897931/60.0*(175.0 - num) + 3.1415926535897931/2.0)));
			    int_2 = 255;
			}
			else if ((num < 255.0) && (num + num2 < 255.0))
			{
			    int_0 = 0;
			    int_1 = 255;
			    int_2 =
			        Convert.ToInt32(255.0 - (-255.0/2.0 + 127.5*Math.Cos(3.1415926535897931/60.0*(235.0 - num) + 3.1415926535897931/2.0)));
			}
			else if ((num < 256.0) && (num + num2 >= 255.0))
			{
			    int_0 = Convert.ToInt32(255.0 - (-255.0 / 2.0 + 127.5 * Math.Cos(3.1415926535897931 / 60.0 * (255.0 - (num + num2)) + 3.1415926535897931 / 2.0)));
			    int_1 = 255;
			    int_2 = 0;
			}
			else
			{
			    int_0 = 255;
			    int_1 = 0;
                int_2 = Convert.ToInt32(255.0 - (-255.0 / 2.0 + 127.5 * Math.Cos(3.1415926535897931 / 20.0 * (275.0 - (num + num2)) + 3.1415926535897931 / 2.0)));
			}
			// All three channels are clamped to 0..255 here, so a band formula may overshoot
			// without producing an invalid component.
			if (int_0 < 0)
			{
				int_0 = 0;
			}
			if (int_0 > 255)
			{
				int_0 = 255;
			}
			if (int_1 < 0)
			{
				int_1 = 0;
			}
			if (int_1 > 255)
			{
				int_1 = 255;
			}
			if (int_2 < 0)
			{
				int_2 = 0;
			}
			if (int_2 > 255)
			{
				int_2 = 255;
			}
			// The result is always 1. The colour is returned through the three ref parameters.
			return 1;
		}

		/// <summary>
		/// Writes tab-separated text with the header on the first line. Every cell, including the
		/// last, is followed by a tab, and lines end in "\n" only. Floats are formatted in the
		/// current culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyArrayToClipBoard(string[] string_0, float[,] float_0)
		{
			string text = "";
			for (int i = 0; i < string_0.Length; i++)
			{
				text = text + string_0[i] + "\t";
			}
			text += "\n";
			for (int j = 0; j < float_0.GetLength(0); j++)
			{
				for (int k = 0; k < float_0.GetLength(1); k++)
				{
					text = text + float_0[j, k] + "\t";
				}
				text += "\n";
			}
			Clipboard.SetText(text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyArrayToClipBoard(string[,] string_0)
		{
			int length = string_0.GetLength(0);
			string text = "";
			for (int i = 0; i < length; i++)
			{
				for (int j = 0; j < string_0.GetLength(1); j++)
				{
					text = text + string_0[i, j] + "\t";
				}
				text += "\n";
			}
			// Clipboard.SetText throws on an empty string, which is what a matrix with zero rows
			// produces here.
			Clipboard.SetText(text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyArrayToClipBoard(string[] string_0)
		{
			string text = "";
			for (int i = 0; i < string_0.Length; i++)
			{
				text = text + string_0[i] + "\t";
			}
			text += "\n";
			Clipboard.SetText(text);
		}

		 [MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyObjectToClipBoard(Control control_0)
		{
			// DrawToBitmap renders the control itself, including parts covered by other windows. A
			// zero width or height makes the Bitmap constructor throw.
			var bmp = new Bitmap(control_0.Width, control_0.Height);
		    control_0.DrawToBitmap(bmp, new Rectangle(0, 0, control_0.Width, control_0.Height));
            Clipboard.SetImage(bmp);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Image CopyObjectToImage(Control control_0)
		{
			var bmp = new Bitmap(control_0.Width, control_0.Height);
			control_0.DrawToBitmap(bmp, new Rectangle(0, 0, control_0.Width, control_0.Height));
			return bmp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Image CopyObjectToImage2(Control control_0)
		{
			Bitmap bitmap = new Bitmap(control_0.Width, control_0.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			// Copies the pixels now on screen, so overlapping windows and off-screen parts appear
			// as they are displayed. This differs from CopyObjectToImage.
			graphics.CopyFromScreen(control_0.PointToScreen(new Point(0, 0)), new Point(0, 0), new Size(control_0.Width, control_0.Height), CopyPixelOperation.SourceCopy);
			graphics.Dispose();
			return bitmap;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyOutputCase(_Case critical_0, ref _Case critical_1)
		{
		    critical_1.FOS = critical_0.FOS;
		    critical_1.PowerTransferred = critical_0.PowerTransferred;
		    critical_1.TensionLooseSide = critical_0.TensionLooseSide;
		    critical_1.TensionTightSide = critical_0.TensionTightSide;
		    critical_1.NormalForce = critical_0.NormalForce;
		    critical_1.DriveHP = critical_0.DriveHP;
		    critical_1.MotorSize = critical_0.MotorSize;
		    critical_1.Msg = critical_0.Msg;
		    // The drive arrays are copied slot by slot into the target's own collections. Both
		    // sides need at least six slots.
		    for (int i = 0; i < 6; i++)
		    {
		        critical_1.DriveFOS[i] = critical_0.DriveFOS[i];
		        critical_1.DriveMotorSize[i] = critical_0.DriveMotorSize[i];
		        critical_1.DriveHPAdj[i] = critical_0.DriveHPAdj[i];
		    }
		    critical_1.CogHpAdj = critical_0.CogHpAdj;
		    critical_1.CogFOS = critical_0.CogFOS;
		    critical_1.CogMotorSize = critical_0.CogMotorSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ConvertTensionToString_D321(float float_0)
		{
		    // "n1" uses group separators and one decimal in the current culture: 12345.67 becomes
		    // "12,345.7" in en-US.
		    string str = float_0.ToString("n1");
		    return str;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Font GetFont(float float_0)
		{
		    // GraphicsUnit.World makes the size follow the Graphics transform. The caller disposes
		    // the font.
		    return new Font("Arial", float_0, GraphicsUnit.World);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float determinate3Point(float float_0, float float_1, float float_2, float float_3, float float_4, float float_5, float float_6, float float_7, float float_8)
		{
		    // Computes the 3×3 determinant by expanding along the first row, with entries in row
		    // order. The products are formed in double. The identity matrix gives 1.
		    return
		        (float)
		        ((double) float_0*(float_4*(double) float_8 - float_5*(double) float_7) -
		         float_1*(float_3*(double) float_8 - float_5*(double) float_6) + float_2*(float_3*(double) float_7 - float_4*(double) float_6));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double determinate3PointD(double double_0, double double_1, double double_2, double double_3, double double_4, double double_5, double double_6, double double_7, double double_8)
		{
		    return double_0*(double_4*double_8 - double_5*double_7) - double_1*(double_3*double_8 - double_5*double_6) +
		           double_2*(double_3*double_7 - double_4*double_6);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ConvertToInt(string text)
		{
		    // Math.Round sends halves to the even neighbour: "2.5" gives 2 and "3.5" gives 4.
		    return Convert.ToInt32(Math.Round(Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, null))));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ConvertToInt(string text, StreamWriter log)
		{
		    return Convert.ToInt32(Math.Round(Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, log))));
		}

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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ConvertToSingle(string text, NumberFormatInfo numberFormat, StreamWriter log)
		{
		    // Parsing uses the given NumberFormatInfo. The overloads without it use the current
		    // culture.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ConvertToHEX(string text)
		{
			try
			{
				// Values that do not fit a uint, and text that is not a number, are caught and
				// give "". A null string converts to 0.
				uint value = Convert.ToUInt32(text);
				byte byte1 = (byte)(value >> 24);
				byte byte2 = (byte)(value >> 16);
				byte byte3 = (byte)(value >> 8);
				byte byte4 = (byte)value;
				// Bytes are listed from most significant to least: 258 gives "{00, 00, 01, 02}".
				return "{" + GeneralUtilities.IntToHex(byte1) + ", " + GeneralUtilities.IntToHex(byte2) + ", " + GeneralUtilities.IntToHex(byte3) + ", " + GeneralUtilities.IntToHex(byte4) + "}";
			}
			catch (Exception)
			{
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ChangeDotToRtfDot(string text)
		{
		    text = GeneralUtilities.RtfTokens[0] + "rm " + text;
		    text = text.Replace(" ", "");
		    text = text.Replace("\r", "");
		    // Line breaks are first marked as "##" and turned back into "\r\n" after the dot
		    // replacement. Any "##" already in the input also becomes a line break.
		    text = text.Replace("\n", "##");
		    text = text.Replace(".", "." + GeneralUtilities.RtfTokens[0] + "rm ");
		    text = text.Replace("##", "\r\n" + GeneralUtilities.RtfTokens[0] + "rm ");
		    return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Triangular(int value)
		{
			// Integer division truncates toward zero: 25 gives 2, and -25 gives -2.
			return value / 10;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string shaftMaterial(string text)
		{
		    string rest;
		    var marker = ".(";
		    // ".(" at index 0 is not matched. At least two characters must follow the last ")", or
		    // the Substring on the next lines throws.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetTextNumberFromValue(int value)
		{
		    // Values 1 to 19 map to slot value - 1, 200 maps to slot 19, and anything else maps to
		    // slot 20. TextNumbers must hold 21 entries.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CountSubStringInString(string text, string part)
		{
			// Without this guard, IndexOf of an empty string would return the start index and the
			// loop would never end.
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
				// Advancing by the match length counts non-overlapping matches: "aaaa" contains
				// "aa" twice. This IndexOf overload compares using the current culture.
				start = index + partLength;
			}
			return count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float scale1(float x)
		{
		    float result;
		    // A positive x gives (x - 1)/4 + 1, so 5 gives 2. Otherwise the reciprocal of the same
		    // form on |x| is used, so -5 gives 0.5, and 0 gives 1/0.75 = 1.333.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void addTableLine(int row, string label, string first, string second, ref string[,] table)
		{
			table[row, 0] = label;
			table[row, 1] = Convert.ToString(first);
			table[row, 2] = Convert.ToString(second);
			table[row, 3] = "";
			table[row, 4] = "";
		}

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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double Convertdb(string text)
		{
		    return Convert.ToDouble(GeneralUtilities.ProcessAndRemoveProblem(text, null));
		}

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
		    for (var i = 0; i <= rows - 1; i += 1)
		        result[i] = product[i];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string mPaToPSI_string(float mpa)
		{
		    // The result is truncated, not rounded, to two decimals: 100 gives 14.5038, written as
		    // "14.5".
		    var psi = mpa/6.89476;
		    psi = Math.Floor(psi * 100.0) / 100.0;
		    return psi.ToString();
		}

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
			    // Length / GetLength(1) is the row count. A matrix with zero columns divides by
			    // zero here.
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
					streamWriter.WriteLine(line.Substring(0, line.Length - 1));
				}
				// Each call writes "\n" plus a line terminator, leaving blank lines after the
				// matrix.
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
		/// parameters. Angles inside are in radians, and float_5 and float_6 are used as radii for
		/// the output points.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void FilletCenterParallelCorner(float float_0, float float_1, float float_2, float float_3, float float_4, float float_5, float float_6, ref float float_7, ref float float_8, ref float float_9, ref float float_10, ref float float_11, ref float float_12)
		{
		    var array = new float[6];
		    var array2 = new float[7];
		    // Each subtraction reads the next coordinate before that coordinate is overwritten two
		    // lines later, so these five lines must stay in this order. Afterwards float_0 to
		    // float_4 hold differences, while float_5 and float_6 keep their input values.
		    float_0 = float_2 - float_0;
		    float_1 = float_3 - float_1;
		    float_2 = float_4 - float_2;
		    float_3 = float_5 - float_3;
		    float_4 = float_6 - float_4;
		    // Math.Atan of a ratio covers only one half-plane, and Math.Abs removes the sign as
		    // well, so the branches below rebuild the quadrant from the signs of float_0 and
		    // float_1. A zero float_0 makes the ratio infinite and the angle π/2. Zero over zero
		    // gives NaN.
		    float k = (float) Math.Abs(Math.Atan(float_1/float_0));
		    float num5 = (float) Math.Abs(Math.Atan(float_3/float_2));
		    float num6 = (float) Math.Abs(Math.Atan(float_4/float_5));
		    if (float_0 > 0.0 && float_1 > 0.0)
		    {
		        num5 = 3.14159274f - num5;
		        num6 = 6.28318548f - num6;
		    }
		    if (float_0 > 0.0 && float_1 < 0.0)
		    {
		        k = 6.28318548f - k;
		        if (float_2 > 0.0)
		        {
		            num5 = 3.14159274f - num5;
		            num6 = 6.28318548f - num6;
		        }
		    }
		    // This is computed before the branches for negative float_0, so the changes those
		    // branches make to k, num5 and num6 never reach num7.
		    float num7 = (((k - num5) - (num6 - num5))*4f + (k - num6))/5f;
		    if (float_0 < 0.0 && float_1 > 0.0)
		    {
		        k = 3.14159274f - k;
		        num5 -= 3.14159274f;
		        num6 -= 3.14159274f;
		        if (float_2 > 0.0)
		        {
		            num5 = 3.14159274f - num5;
		            num6 = 6.28318548f - num6;
		        }
		    }
		    if (float_0 < 0.0 && float_1 < 0.0)
		    {
		        k = 3.14159274f - k;
		        num5 -= 3.14159274f;
		        num6 -= 3.14159274f;
		        if (float_2 > 0.0)
		        {
		            num5 = 3.14159274f + num5;
		            num6 = 6.28318548f + num6;
		        }
		    }
		    if (GeneralUtilities.Hypotenuse(float_0, float_1) < 0.0)
		    {
		        array2[0] = -1.57079637f;
		        array2[1] = 1.57079637f;
		        array2[2] = 0f;
		        array2[3] = 0f;
		        array2[4] = 0f;
		        array2[5] = 0f;
		        array2[6] = 0f;
		    }
		    else
		    {
		        array2[0] = num5;
		        array2[1] = num6;
		        array2[2] = num7;
		        array2[3] = 0f;
		        array2[4] = 0f;
		        array2[5] = 0f;
		        array2[6] = 0f;
		    }
		    array[0] = array2[0] + 3.14159274f/2f;
		    array[1] = array2[1] + 3.14159274f/2f;
		    array[2] = array2[2] + 3.14159274f/2f;
		    array[3] = float_1 >= 0.0 ? Convert.ToSingle(3.14159274f/2f - Math.Abs(Math.Atan(float_1/float_0))) : Convert.ToSingle(Math.Abs(Math.Atan(float_1/float_0)) + 1.57079637f);
		    array[4] = float_3 >= 0.0 ? Convert.ToSingle(3.1415926535897931/2.0 - Math.Abs(Math.Atan(float_3/float_2))) : Convert.ToSingle(Math.Abs(Math.Atan(float_3/float_2)) + 1.57079637f);
		    array[5] = float_4 >= 0.0 ? Convert.ToSingle(3.1415926535897931/2.0 - Math.Abs(Math.Atan(float_4/float_5))) : Convert.ToSingle(Math.Abs(Math.Atan(float_4/float_5)) + 1.57079637f);
		    // Only the first two angles are normalised. For each one, array2[3] or array2[4]
		    // records whether a π shift (1) or no shift or a 2π shift (2) was applied. The tests
		    // below compare those two flags.
		    for (int i = 0; i <= 1; i++)
		    {
		        if (array[i] >= 3.1415926535897931 && array2[i] <= 6.2831853071795862)
		        {
		            array2[i + 3] = 1f;
		            array[i] -= (float) System.Math.PI;
		        }
		        if (array[i] >= 0.0 && array[i] <= 3.1415926535897931/2.0)
		        {
		            array2[i + 3] = 2f;
		        }
		        if (array[i] >= 3.1415926535897931/2.0 && array[i] <= 3.1415926535897931)
		        {
		            array2[i + 3] = 1f;
		            array[i] -= (float) System.Math.PI;
		        }
		        if (array[i] >= 6.2831853071795862)
		        {
		            array2[i + 3] = 2f;
		            array[i] -= 6.28318548f;
		        }
		    }
		    int num8 = 0;
		    if (array2[3] != (double) array2[4])
		    {
		        float a = (float) ((array[4] - array[3])*180f/Math.PI);
		        if (a >= 180f)
		        {
		            num8 = 1;
		        }
		        if (Math.Abs(a) < 1E-05)
		        {
		            num8 = 2;
		        }
		    }
		    else
		    {
		        // The difference is taken in whole tenths of a degree and reduced below 3600, one
		        // full turn. For example, 0.5 rad gives 286.
		        int num9 = (int) (Math.Abs(array[4] - array[3])*180*10.0/Math.PI)%3600;
		        float num10 = 360 - Math.Abs(num9);
		        float num11 = Convert.ToSingle((num9 < 0 ? num10 : num9)/10.0) * (float) Math.PI / 180f;
		        if (num11 >= 179f)
		        {
		            num8 = 3;
		        }
		        if (num11 <= 1E-05)
		        {
		            num8 = 4;
		        }
		    }
		    if (array2[3] != (double) array2[4])
		    {
		        if (array2[2] - array2[0] > array2[2] - array2[1])
		        {
		            array[2] = array[0];
		        }
		        else
		        {
		            array[2] = array[1];
		        }
		    }
		    else if (num8 == 2 || num8 == 4)
		    {
		        float num12 = (array[0] + array[1])/2f;
		        array[2] = num12;
		    }
		    else if (array2[2] != 0.0)
		    {
		        array[2] = array2[2];
		    }
		    else
		    {
		        float val = Math.Abs(array[1] - array[0]);
		        var val2 = 2*Math.PI - Math.Abs(array[1] - array[0]);
		        array[2] = (float) (array[0] + 6.2831853071795862 - val*0.8);
		        if (val > val2)
		        {
		            array[2] = (float) (array[1] + val2*0.8);
		        }
		        array[2] = (float) (Math.Atan(array[1] + Math.Sin(array[2])/float_5) + 4.71238899f);
		        array[2] += -6.28318548f;
		    }
		    float num13 = (float) (float_3 + Math.Sin(array[1])*float_5);
		    float num14 = (float) (float_2 + Math.Cos(array[1])*float_5);
		    float_7 = (float) (num13 - Math.Sin(array[2])*float_6);
		    float_8 = (float) (num14 - Math.Cos(array[2])*float_6);
		    // ToRadians turns radians into degrees, and the next lines multiply by π/180 again, so
		    // the sine and cosine see array[1] in radians.
		    float num17 = GeneralUtilities.ToRadians(array[1]);
		    float_9 = (float) (float_3 + Math.Sin((double) num17*Math.PI/180.0)*float_5);
		    float_10 = (float) (float_2 + Math.Cos((double) num17*Math.PI/180.0)*float_5);
		    float num18 = GeneralUtilities.ToRadians(array[0]);
		    float_11 = (float) (float_3 + Math.Sin((double) num18*Math.PI/180.0)*float_5);
		    float_12 = (float) (float_2 + Math.Cos((double) num18*Math.PI/180.0)*float_5);
		}

		/// <summary>
		/// This is the variant of FilletCenterParallelCorner with a bool_0 switch and a seventh
		/// output.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void FilletCenterParallelCorner2(float float_0, float float_1, float float_2, float float_3, float float_4, float float_5, float float_6, bool bool_0, ref float float_7, ref float float_8, ref float float_9, ref float float_10, ref float float_11, ref float float_12, ref float float_13)
		{
		    var array = new float[6];
		    var array2 = new float[7];
		    // The same order rule as above applies. Each line reads the next coordinate before
		    // that coordinate is overwritten.
		    float_0 = float_2 - float_0;
		    float_1 = float_3 - float_1;
		    float_2 = float_4 - float_2;
		    float_3 = float_5 - float_3;
		    float_4 = float_6 - float_4;
		    float _a;
		    // bool_0 picks which of the two angles sharing this tangent is used. For positive
		    // float_0 it is atan itself or π minus it. Otherwise it is π plus atan, or atan
		    // itself. _a2 and _a3 follow the same rule.
		    if (float_0 > 0.0)
		    {
		        _a = bool_0 ? Convert.ToSingle(Math.Atan(float_1/float_0)) : (float) (Math.PI - Math.Atan(float_1/float_0));
		    }
		    else
		    {
		        _a = bool_0 ? 3.14159274f + (float) Math.Atan(float_1/float_0) : (float) Math.Atan(float_1/float_0);
		    }
		    float _a2;
		    if (float_2 > 0.0)
		    {
		        _a2 = bool_0 ? Convert.ToSingle(Math.Atan(float_3/float_2)) : (float) (Math.PI - Math.Atan(float_3/float_2));
		    }
		    else
		    {
		        _a2 = bool_0 ? 3.14159274f + (float) Math.Atan(float_3/float_2) : (float) Math.Atan(float_3/float_2);
		    }
		    float _a3;
		    if (float_5 > 0.0)
		    {
		        _a3 = bool_0 ? Convert.ToSingle(Math.Atan(float_4/float_5)) : (float) (Math.PI - Math.Atan(float_4/float_5));
		    }
		    else
		    {
		        _a3 = bool_0 ? 3.14159274f + (float) Math.Atan(float_4/float_5) : (float) Math.Atan(float_4/float_5);
		    }
		    float num2 = (((_a - _a2) - (_a3 - _a2))*4f + (_a - _a3))/5f;
		    if (GeneralUtilities.Hypotenuse(float_0, float_1) == 0f)
		    {
		        array2[0] = (_a - _a2)*4f/5f + _a2;
		        array2[1] = (_a3 - _a2)*4f/5f + _a2;
		        array2[2] = GeneralUtilities.Square(num2);
		        array2[3] = 0f;
		        array2[4] = 0f;
		        array2[5] = 0f;
		        array2[6] = 0f;
		    }
		    else
		    {
		        array2[0] = _a;
		        array2[1] = _a3;
		        array2[2] = num2;
		        array2[3] = 0f;
		        array2[4] = 0f;
		        array2[5] = 0f;
		        array2[6] = 0f;
		    }
		    array[0] = array2[0] + 3.14159274f/2f;
		    array[1] = array2[1] + 3.14159274f/2f;
		    array[2] = array2[2] + 3.14159274f/2f;
		    array[3] = float_1 >= 0.0 ? Convert.ToSingle(3.14159274f/2f - Math.Abs(Math.Atan(float_1/float_0))) : Convert.ToSingle(Math.Abs(Math.Atan(float_1/float_0)) + 1.57079637f);
		    array[4] = float_3 >= 0.0 ? Convert.ToSingle(3.14159274f/2f - Math.Abs(Math.Atan(float_3/float_2))) : Convert.ToSingle(Math.Abs(Math.Atan(float_3/float_2)) + 1.57079637f);
		    array[5] = float_4 >= 0.0 ? Convert.ToSingle(3.14159274f/2f - Math.Abs(Math.Atan(float_4/float_5))) : Convert.ToSingle(Math.Abs(Math.Atan(float_4/float_5)) + 1.57079637f);
		    float num10 = array[0];
		    float num11 = array[1];
		    float num12 = array[2];
		    if (!bool_0)
		    {
		        // Float division by zero yields infinity instead of throwing, so vertical segments
		        // still take part in the slope comparisons below.
		        float slope0 = float_1/float_0;
		        float slope1 = float_3/float_2;
		        float slope2 = float_4/float_5;
		        float num13 = num10;
		        float num14 = num11;
		        float num15 = num12;
		        // Normalises array[0] and array[1] as the bool_0 branch does, each with its own flag,
		        // and hands them back as num10 and num11.
		        for (int i = 0; i <= 1; i++)
		        {
		            if (array[i] >= 3.1415926535897931 && array2[i] <= 6.2831853071795862)
		            {
		                array2[i + 3] = 1f;
		                array[i] -= (float) System.Math.PI;
		            }
		            if (array[i] >= 0.0 && array[i] <= 3.1415926535897931/2.0)
		            {
		                array2[i + 3] = 2f;
		            }
		            if (array[i] >= 3.1415926535897931/2.0 && array[i] <= 3.1415926535897931)
		            {
		                array2[i + 3] = 1f;
		                array[i] -= (float) System.Math.PI;
		            }
		            if (array[i] >= 6.2831853071795862)
		            {
		                array2[i + 3] = 2f;
		                array[i] -= 6.28318548f;
		            }
		        }
		        num10 = array[0];
		        num11 = array[1];
		        int num16 = 0;
		        if (array2[3] != array2[4])
		        {
		            float num17 = (float) ((num11 - num10)*180f/Math.PI);
		            if (num17 >= 180f)
		            {
		                num16 = 1;
		            }
		            if (Math.Abs(num17) < 1E-05)
		            {
		                num16 = 2;
		            }
		        }
		        else
		        {
		            float num33 = (int) (Math.Abs(num11 - num10)*180*10.0/Math.PI)%3600;
		            float num34 = 360 - Math.Abs(num33);
		            float num18 = Convert.ToSingle((num33 < 0 ? num34 : num33)/10.0)*3.14159274f/
		                          180f;
		            if (num18 >= 179f)
		            {
		                num16 = 3;
		            }
		            if (num18 <= 1E-05)
		            {
		                num16 = 4;
		            }
		        }
		        if (array2[3] != array2[4])
		        {
		            if (array2[2] - array2[0] > array2[2] - array2[1])
		            {
		                num12 = num10;
		            }
		            else
		            {
		                num12 = num11;
		            }
		        }
		        else if (num16 == 2 || num16 == 4)
		        {
		            float num19 = (num10 + array[1])/2f;
		            num15 = num19;
		            num12 = num19;
		        }
		        else if (array2[2] != 0.0)
		        {
		            num15 = array2[2];
		            num12 = num15;
		        }
		        else
		        {
		            float num20 = Math.Abs(num11 - num13);
		            float num21 = (float) (6.2831853071795862 - Math.Abs(num11 - num13));
		            num15 = (float) (num13 + 6.2831853071795862 - num20*0.800000011920929);
		            if (num20 > (double) num21)
		            {
		                num15 = (float) (num14 + num21*0.800000011920929);
		            }
		            num15 = (float) (Math.Atan(num14 + Math.Sin(num15)/(double) float_5) + 4.71238899f);
		            num15 += -num11;
		            num12 = num15;
		        }
		        // The three tests with a 0.01 tolerance treat _a and _a3 as coinciding when their
		        // tangents, cosines or sines nearly match.
		        if (!(slope1 < (double) slope2 && slope0 > (double) slope2 &&
		              (Math.Abs(Math.Tan(_a) - Math.Tan(_a3)) < 0.0099999997764825821 ||
		               Math.Abs(Math.Cos(_a) - Math.Cos(_a3)) < 0.0099999997764825821 ||
		               Math.Abs(Math.Sin(_a) - Math.Sin(_a3)) < 0.0099999997764825821)))
		        {
		            if (slope2 < (double) slope1 && slope0 > (double) slope1 &&
		                (Math.Abs(Math.Tan(_a) - Math.Tan(_a3)) < 0.0099999997764825821 ||
		                 Math.Abs(Math.Cos(_a) - Math.Cos(_a3)) < 0.0099999997764825821 ||
		                 Math.Abs(Math.Sin(_a) - Math.Sin(_a3)) < 0.0099999997764825821))
		            {
		                if ((double) array2[2] < 3.1415926535897931/2.0)
		                {
		                    num15 = (float) (3.1415926535897931 - Math.Tan(num15) + 4.712389);
		                }
		                else
		                {
		                    num15 = (float) (3.1415926535897931 + Math.Tan(num15) + 4.712389);
		                }
		            }
		        }
		        else
		        {
		            if ((double) array2[2] < 3.1415926535897931/2.0)
		            {
		                num15 = (float) (3.1415926535897931 - Math.Tan(num15) + 4.712389);
		            }
		            else
		            {
		                num15 = (float) (3.1415926535897931 + Math.Tan(num15) + 4.712389);
		            }
		        }
		        float_7 = float_3 + (float) Math.Cos(-num11)*float_5;
		        float_8 = float_7 + (float) Math.Cos(-num15)*float_6;
		        float_9 = float_2 + (float) Math.Sin(-num11)*float_5;
		        float_10 = (float) Math.Sin(-num15)*float_6 + float_9;
		        float_13 = float_3 + (float) Math.Cos(-num14)*float_5;
		        float_12 = float_13 + (float) Math.Cos(-num12)*float_6;
		        float_11 = float_2 + (float) Math.Sin(-num14)*float_5;
		        float_12 = (float) Math.Sin(-num12)*float_6 + float_11;
		        // The !bool_0 branch ends here, so everything below runs only when bool_0 is true.
		        return;
		    }
		    for (int j = 0; j <= 1; j++)
		    {
		        if (array[j] >= 3.1415926535897931 && array2[j] <= 6.2831853071795862)
		        {
		            array2[j + 3] = 1f;
		            array[j] -= (float) System.Math.PI;
		        }
		        if (array[j] > 0.0 && array[j] < 3.1415926535897931/2.0)
		        {
		            array2[j + 3] = 2f;
		        }
		        if (array[j] >= 3.1415926535897931/2.0 && array[j] <= 3.1415926535897931)
		        {
		            array2[j + 3] = 1f;
		            array[j] -= (float) System.Math.PI;
		        }
		        if (array[j] >= 6.2831853071795862)
		        {
		            array2[j + 3] = 2f;
		            array[j] -= 6.28318548f;
		        }
		    }
		    int num22 = 0;
		    if (array2[3] != (double) array2[4])
		    {
		        float a = (float) ((array[1] - array[0])*180f/Math.PI);
		        if (a >= 180f)
		        {
		            num22 = 1;
		        }
		        if (Math.Abs(a) < 1E-05)
		        {
		            num22 = 2;
		        }
		    }
		    else
		    {
		        float num23 = (int) (Math.Abs(array[1] - array[0])*180*10.0/Math.PI)%3600;
		        float num24 = 360 - Math.Abs(num23);
		        float num25 = Convert.ToSingle((num23 < 0 ? num24 : num23)/10.0) * 3.14159274f / 180f;
		        if (num25 >= 179f)
		        {
		            num22 = 3;
		        }
		        if (num25 <= 1E-05)
		        {
		            num22 = 4;
		        }
		    }
		    if (array2[3] != (double) array2[4])
		    {
		        if (array2[2] - array2[0] > array2[2] - array2[1])
		        {
		            array[2] = array[0];
		        }
		        else
		        {
		            array[2] = array[1];
		        }
		    }
		    else if (num22 == 2 || num22 == 4)
		    {
		        float num26 = (array[0] + array[1])/2f;
		        num12 = num26;
		        array[2] = num26;
		    }
		    else if (array2[2] != 0.0)
		    {
		        num12 = array2[2];
		        array[2] = num12;
		    }
		    else
		    {
		        float val = Math.Abs(array[1] - array[0]);
		        var val2 = 2*Math.PI - Math.Abs(array[1] - array[0]);
		        num12 = (float) (array[0] + 2*Math.PI - val*0.8);
		        if (val > val2)
		        {
		            num12 = (float) (array[1] + val2*0.8);
		        }
		        num12 = (float) (Math.Atan(array[1] + Math.Sin(num12)/float_5) + 5.14159298);
		        num12 += -6.28318548f;
		        array[2] = num12;
		    }
		    float num27 = (float) (float_3 + Math.Sin(array[1])*float_5);
		    float num28 = (float) (float_2 + Math.Cos(array[1])*float_5);
		    float_7 = (float) (num27 - Math.Sin(num12)*float_6);
		    float_8 = (float) (num28 - Math.Cos(num12)*float_6);
		    // As in the first variant, this converts to degrees and back, so the sine and cosine
		    // receive array[1] and array[0] in radians.
		    float num31 = GeneralUtilities.ToRadians(array[1]);
		    float_9 = (float) (float_3 + Math.Sin((double) num31*Math.PI/180.0)*float_5);
		    float_10 = (float) (float_2 + Math.Cos((double) num31*Math.PI/180.0)*float_5);
		    float num32 = GeneralUtilities.ToRadians(array[0]);
		    float_11 = (float) (float_3 + Math.Sin((double) num32*Math.PI/180.0)*float_5);
		    float_12 = (float) (float_2 + Math.Cos((double) num32*Math.PI/180.0)*float_5);
		}

		/// <summary>
		/// For value 10, Drive and Tail get their own labels, and any other type falls to "".
		/// Values 0 to 9 map to slot 0, then to slot value + 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string SetMaterialLabel(int int_0, _PulleyType _PulleyType_0)
		{
		    if (_PulleyType_0 == _PulleyType.Drive && int_0 == 10)
		    {
		        return GeneralUtilities.MaterialLabels[1];
		    }
		    if (_PulleyType_0 == _PulleyType.Tail && int_0 == 10)
		    {
		        return GeneralUtilities.MaterialLabels[2];
		    }
		    switch (int_0)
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double quadraticPlus(double double_0, double double_1, double double_2)
		{
			return (-double_1 - Math.Sqrt(double_1 * double_1 - 4.0 * double_0 * double_2)) / (2.0 * double_0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double quadraticNegative(double double_0, double double_1, double double_2)
		{
			return (-double_1 + Math.Sqrt(double_1 * double_1 - 4.0 * double_0 * double_2)) / (2.0 * double_0);
		}

		/// <summary>
		/// ".pl2" is appended to the path. If that file already exists, it is left as it is and
		/// nothing is written. int_0 must not exceed the length of either array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void exportPolyLine(int int_0, float[] float_0, float[] float_1, string string_0, string string_1)
		{
			string_0 += ".pl2";
			if (!File.Exists(string_0))
			{
				using (StreamWriter streamWriter = new StreamWriter(string_0))
				{
					streamWriter.WriteLine(";PL2 Version 3.0");
					streamWriter.WriteLine("TIMESTEP (" + string_1 + ") 0 0");
					streamWriter.WriteLine("No of Nodes = " + int_0);
					streamWriter.WriteLine("          Y             X             R");
					int num = int_0 - 1;
					int num2 = 0;
					for (int i = num2; i <= num; i++)
					{
						string text = float_0[i].ToString() + " ";
						string text2 = float_1[i].ToString() + " ";
						string text3 = " 9999 ";
						// The loop bound is re-read as the text grows, so a field of length L gets
						// (14 - L) / 2 spaces, rounded down. A 5-character value becomes 9
						// characters long, and " 9999 " becomes 10.
						for (int j = 1; j <= 13 - text.Length; j++)
						{
							text = text + " ";
						}
						for (int j = 1; j <= 13 - text2.Length; j++)
						{
							text2 = text2 + " ";
						}
						for (int j = 1; j <= 13 - text3.Length; j++)
						{
							text3 = text3 + " ";
						}
						streamWriter.WriteLine(text + text2 + text3);
					}
				}
			}
		}

		/// <summary>
		/// The path is used unchanged. An existing file is deleted first. If the delete fails, the
		/// error is shown and nothing is written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void exportPolyLine(int int_0, float[] float_0, float[] float_1, int int_1, float[] float_2, float[] float_3, string string_0, string string_1)
		{
		    bool flag = true;
		    if (File.Exists(string_0))
		    {
		        try
		        {
		            File.Delete(string_0);
		        }
		        catch (Exception err)
		        {
		            GMsgBox.show("Error", err.Message, 0);
		            flag = false;
		        }
		    }
		    if (flag)
		    {
		        using (var streamWriter = new StreamWriter(string_0))
		        {
		            streamWriter.WriteLine(";PL2 Version 3.0");
		            streamWriter.WriteLine("TIMESTEP (" + string_1 + ") 0 0");
		            if (int_1 == 0)
		            {
		                streamWriter.WriteLine("No of Nodes = " + int_0);
		            }
		            else
		            {
		                // The header counts the extra rows the block below writes: 101 for int_1 = 2
		                // (the first point, 99 rows in between, and the last point), 2 for int_1 = 1,
		                // and none for other values.
		                streamWriter.WriteLine("No of Nodes = " + Convert.ToString(int_0 + (int_1 == 2 ? 101 : int_1 == 1 ? 2 : 0)));
		            }
		            streamWriter.WriteLine("          Y             X             R");
		            var num = int_0 - 1;
		            var num2 = 0;
		            for (var i = num2; i <= num; i += 1)
		            {
		                var text = float_0[i] + " ";
		                var text2 = float_1[i] + " ";
		                string text3;
		                if (int_1 == 0)
		                {
		                    text3 = " 9999 ";
		                }
		                else
		                {
		                    text3 = " 2 ";
		                }
		                for (var j = 1; j <= 13 - text.Length; j += 1)
		                {
		                    text += " ";
		                }
		                for (var j = 1; j <= 13 - text2.Length; j += 1)
		                {
		                    text2 += " ";
		                }
		                for (var j = 1; j <= 13 - text3.Length; j += 1)
		                {
		                    text3 += " ";
		                }
		                streamWriter.WriteLine(text + text2 + text3);
		            }
		            if (int_1 != 0)
		            {
		                int num3;
		                switch (int_1)
		                {
		                    case 1:
		                        num3 = 0;
		                        break;
		                    case 2:
		                        num3 = 100;
		                        break;
		                    default:
		                        // Returning here leaves the using block, so the writer is still
		                        // disposed and the rows already written reach the file.
		                        return;
		                }
		                var text = float_2[0] + " ";
		                var text2 = float_3[0] + " ";
		                var text3 = " 2 ";
		                for (var j = 1; j <= 13 - text.Length; j += 1)
		                {
		                    text += " ";
		                }
		                for (var j = 1; j <= 13 - text2.Length; j += 1)
		                {
		                    text2 += " ";
		                }
		                for (var j = 1; j <= 13 - text3.Length; j += 1)
		                {
		                    text3 += " ";
		                }
		                streamWriter.WriteLine(text + text2 + text3);
		                var num4 = num3 - 1;
		                num2 = 1;
		                for (var i = num2; i <= num4; i += 1)
		                {
		                    // Reads float_2[num3] and float_3[num3], so both arrays need num3 + 1
		                    // entries.
		                    var v = (float_2[num3] - float_2[0])/num3;
		                    var v2 = (float_3[num3] - float_3[0])/num3;
		                    text = float_2[0] + v* Convert.ToSingle(i) + " ";
		                    text2 = float_3[0] + v2*Convert.ToSingle(i) + " ";
		                    text3 = " 9999 ";
		                    for (var j = 1; j <= 13 - text.Length; j += 1)
		                    {
		                        text += " ";
		                    }
		                    for (var j = 1; j <= 13 - text2.Length; j += 1)
		                    {
		                        text2 += " ";
		                    }
		                    for (var j = 1; j <= 13 - text3.Length; j += 1)
		                    {
		                        text3 += " ";
		                    }
		                    streamWriter.WriteLine(text + text2 + text3);
		                }
		                text = float_2[num3] + " ";
		                text2 = float_3[num3] + " ";
		                text3 = " 9999 ";
		                for (var j = 1; j <= 13 - text.Length; j += 1)
		                {
		                    text += " ";
		                }
		                for (var j = 1; j <= 13 - text2.Length; j += 1)
		                {
		                    text2 += " ";
		                }
		                for (var j = 1; j <= 13 - text3.Length; j += 1)
		                {
		                    text3 += " ";
		                }
		                streamWriter.WriteLine(text + text2 + text3);
		            }
		        }
		    }
		}

		/// <summary>
		/// Returns true when the file is absent or was deleted. On failure it shows the message
		/// through GMsgBox and returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool DeleteFile(string string_0)
		{
		    var flag = true;
		    try
		    {
		        if (File.Exists(string_0))
		        {
		            File.Delete(string_0);
		        }
		    }
		    catch (Exception err)
		    {
		        GMsgBox.show("Error", err.Message, 0);
		        flag = false;
		    }
		    return flag;
		}
	}
}
