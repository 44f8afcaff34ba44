/*
 * Tests CutFill's ground heights and height differences along a fixed four-point ground line, and
 * the table and chart that PutData fills from them. Profile resets the static Form1 ground line
 * and offsets before each test, so every test starts from the same shared state.
 */
using System;
using System.Linq;
using quaralin;
using Xceed.Chart.Core;
using Xceed.Grid;
using Xunit;

namespace Tests
{
	public class CutFillTests
	{
		// Ground line of three segments: 100 at 0, 104 at 50, 102 at 100, 108 at 150, plus a
		// profile offset that rises by 1 on the last segment.
		private static CutFill Profile(float[] station, float[] conveyorE)
		{
			Form1.centerLineCBGCoordinates.Clear();
			Form1.centerLineCBGCoordinates.Add(Tuple.Create(0f, 0f, 100f));
			Form1.centerLineCBGCoordinates.Add(Tuple.Create(50f, 0f, 104f));
			Form1.centerLineCBGCoordinates.Add(Tuple.Create(100f, 0f, 102f));
			Form1.centerLineCBGCoordinates.Add(Tuple.Create(150f, 0f, 108f));
			Form1.heightProfileCenterline = new float[] { 0, 0, 0, 1 };
			// nPoints is set to the station count. conveyorE may be shorter, as in the test with
			// no elevations.
			return new CutFill { station = station, conveyorE = conveyorE, nPoints = station.Length };
		}

		[Fact]
		public void GroundHeightIsInterpolatedInsideASegmentAndTakenAtItsEnd()
		{
			CutFill cutFill = Profile(new float[] { 0, 25, 50, 125 }, new float[] { 101, 101, 101, 101 });

			cutFill.GroundSurfaceHeightDifference();

			// Station 25 lies halfway from 100 to 104, giving 102. Station 125 lies halfway from
			// 102 to 108, with the offset halfway from 0 to 1, giving 105 + 0.5 = 105.5.
			Assert.Equal(new float[] { 100, 102, 104, 105.5f }, cutFill.groundE);
			// Each difference is conveyor minus ground, e.g. 101 - 105.5 = -4.5.
			Assert.Equal(new float[] { 1, -1, -3, -4.5f }, cutFill.heightDiff);
		}

		[Fact]
		public void StationBeforeTheGroundLineIsExtendedFromTheFirstSegment()
		{
			CutFill cutFill = Profile(new float[] { -10, 25 }, new float[] { 100, 101 });

			cutFill.GroundSurfaceHeightDifference();

			// The first segment rises 4 in 50, so a station 10 before it gives 100 - 0.8 = 99.2.
			Assert.Equal(new float[] { 99.2f, 102 }, cutFill.groundE);
		}

		[Fact]
		public void NoConveyorElevationsGiveNoDifference()
		{
			CutFill cutFill = Profile(new float[] { 0, 25, 50 }, new float[0]);

			cutFill.GroundSurfaceHeightDifference();

			Assert.Equal(new float[] { 100, 102, 104 }, cutFill.groundE);
			Assert.Equal(new float[3], cutFill.heightDiff);
		}

		[Fact]
		public void PutDataFillsTheTableAndDrawsTheLine()
		{
			CutFill cutFill = Profile(new float[] { 0, 25, 75 }, new float[] { 100, 103, 102 });
			cutFill.GroundSurfaceHeightDifference();

			cutFill.PutData();

			GridControl grid = Private.Field<GridControl>(cutFill, "gridControl1");
			Assert.Equal(new[] { "Distance", "Cut / Fill" }, grid.Columns.Select(c => c.Title));
			Assert.All(grid.Columns, c => Assert.Equal("F1", c.FormatSpecifier));
			// Ground at 75 is 103, halfway from 104 to 102, so the differences are 0, 1 and -1.
			// Each row holds its distance and then its difference, as boxed floats.
			Assert.Equal(new object[] { 0f, 0f, 25f, 1f, 75f, -1f }, grid.DataRows.SelectMany(r => new[] { r.Cells[0].Value, r.Cells[1].Value }));
			Chart chart = cutFill.chartControl1.Charts[0];
			LineSeries line = (LineSeries)chart.Series[0];
			Assert.Equal(new double[] { 0, 25, 75 }, line.XValues);
			Assert.Equal(new double[] { 0, 1, -1 }, line.Values);
			Assert.Equal("Distance (m)", chart.Axis(StandardAxis.PrimaryX).Title.Text);
			Assert.Equal("Height Difference (m)", chart.Axis(StandardAxis.PrimaryY).Title.Text);
			Assert.False(cutFill.chartControl1.Legends[0].Visible);
			Assert.Equal("Documented", cutFill.volumeLabel.Text);
		}
	}
}
