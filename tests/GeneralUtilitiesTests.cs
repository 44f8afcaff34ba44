/*
 * Tests GeneralUtilities helpers: minimums that skip zero inputs, a three-candidate maximum,
 * paired sorts, matrix products, a fillet of parallel segments and a polyline export. Each runs on
 * small inputs whose results can be worked out by hand.
 */
using System;
using System.Globalization;
using System.IO;
using quaralin;
using Xunit;

namespace Tests
{
	public class GeneralUtilitiesTests
	{
		[Fact]
		public void NoZeroMinimumsSkipAZeroInput()
		{
			Assert.Equal(3f, GeneralUtilities.Min2NoZero(0, 3));
			Assert.Equal(2f, GeneralUtilities.Min3NoZero(0, 5, 2));
			Assert.Equal(4f, GeneralUtilities.Min4NoZero(4, 0, 0, 7));
			// An all-zero input is expected to give 0.
			Assert.Equal(0f, GeneralUtilities.Min3NoZero(0, 0, 0));
		}

		[Fact]
		public void SetMax3ComparesTheThirdCandidate()
		{
			float max = 1;
			// The largest value sits in the third candidate, so it must be compared for max to
			// become 9.
			GeneralUtilities.SetMax3(ref max, 2, 3, 9);
			Assert.Equal(9f, max);
		}

		[Fact]
		public void PairedSortsReorderTheCompanionArray()
		{
			double[] keys = { 3, 1, 2 };
			double[] values = { 30, 10, 20 };
			// Sorting the keys 3, 1, 2 carries each value with its key, so the values come out 10,
			// 20, 30.
			GeneralUtilities.Sort(keys, values);
			Assert.Equal(new double[] { 10, 20, 30 }, values);

			float[] floatKeys = { 2, 3, 1 };
			float[] floatValues = { 20, 30, 10 };
			GeneralUtilities.Sort(floatKeys, floatValues);
			Assert.Equal(new float[] { 10, 20, 30 }, floatValues);
		}

		[Fact]
		public void MatrixProductsFitAnOutputOfTheProductSize()
		{
			double[,] a = { { 1, 2 }, { 3, 4 } };
			double[] vector = new double[2];
			GeneralUtilities.MatdotAb(2, a, new double[] { 1, 1 }, vector);
			// (1·1 + 2·1, 3·1 + 4·1) = (3, 7).
			Assert.Equal(new double[] { 3, 7 }, vector);

			double[,] product = new double[2, 2];
			GeneralUtilities.Matdotdifsize(2, 2, 2, a, new double[,] { { 1, 0 }, { 0, 2 } }, product);
			// Multiplying by diag(1, 2) doubles the second column of a, giving the rows {1, 4} and
			// {3, 8}.
			Assert.Equal(new double[,] { { 1, 4 }, { 3, 8 } }, product);
		}

		// Both segments rise at 45°, so the two angles coincide (differences 1, 1, 1, 1, 2, radii 2 and 4).
		[Fact]
		public void FilletOfParallelSegmentsKeepsItsPointsTogether()
		{
			float x7 = 0, x8 = 0, x9 = 0, x10 = 0, x11 = 0, x12 = 0, x13 = 0;
			GeneralUtilities.FilletCenterParallelCorner2(0, 0, 1, 1, 2, 2, 4, true, ref x7, ref x8, ref x9, ref x10, ref x11, ref x12, ref x13);
			// The two tangent points are one point.
			Assert.Equal(x9, x11, 4);
			Assert.Equal(x10, x12, 4);

			GeneralUtilities.FilletCenterParallelCorner2(0, 0, 1, 1, 2, 2, 4, false, ref x7, ref x8, ref x9, ref x10, ref x11, ref x12, ref x13);
			// The tangent point (x7, x9) and the offset point (x8, x10) lie on one radius.
			float root2 = (float)Math.Sqrt(2);
			// (1 + √2, 1 − √2) is 2 from (1, 1) along (1, −1)/√2, and (1 + 3√2, 1 − 3√2) is 6 from
			// it along the same direction.
			Assert.Equal(1 + root2, x7, 4);
			Assert.Equal(1 - root2, x9, 4);
			Assert.Equal(1 + 3 * root2, x8, 4);
			Assert.Equal(1 - 3 * root2, x10, 4);
		}

		[Fact]
		public void PolylineExportInterpolatesAlongTheSegment()
		{
			string path = Path.Combine(Path.GetTempPath(), "gu_polyline_test.pl2");
			// File.Delete does not throw for a missing file, so this just clears any file already
			// at that path.
			File.Delete(path);
			float[] y = new float[101];
			float[] x = new float[101];
			y[0] = 10;
			y[100] = 20;
			x[0] = 0;
			x[100] = 50;

			// Only indexes 0 and 100 are set, yet index 50 must come out halfway between them.
			GeneralUtilities.exportPolyLine(1, new float[] { 1 }, new float[] { 2 }, 2, y, x, path, "t");

			string[] lines = File.ReadAllLines(path);
			File.Delete(path);
			// Four header lines, the one node, then the first point at index 5.
			string[] middle = lines[5 + 50].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			// Halfway from y 10 to 20 is 15, and halfway from x 0 to 50 is 25.
			Assert.Equal(15f, float.Parse(middle[0], CultureInfo.CurrentCulture), 3);
			Assert.Equal(25f, float.Parse(middle[1], CultureInfo.CurrentCulture), 3);
		}
	}
}
