/*
 * Checks three imperial conversion factors, then that Metric, called after Imperial, sets scale
 * factors to 1 and the temperature offset to 0.
 */
using quaralin;
using Xunit;

namespace Tests
{
	public class UnitsTests
	{
		[Fact]
		public void ImperialFactorsConvertAndMetricAfterThemLeavesValuesAsTheyAre()
		{
			_iounits units = new _iounits();

			units.Imperial();
			Assert.Equal(new[] { 0.737562f, 0.00885075f, 0.024025f }, new[] { units.NmTolbfFt, units.NmmTolbin, units.cm4Toin4 });

			units.Metric();
			Assert.Equal(new[] { 1f, 1f, 1f, 1f, 1f, 1f }, new[] { units.min_inPerin, units.CelciusToFarenheight2, units.MPaToksi, units.MPaTopsi, units.PaTopsi, units.Nmm2Topsi });
			Assert.Equal(0f, units.CelciusToFarenheight1);
		}
	}
}
