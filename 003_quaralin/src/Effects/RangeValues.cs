/*
 * Holds two doubles, both set to 0.0 on construction.
 */
namespace Effects
{
internal class RangeValues
{
	public double Amount01;
	public double Amount02;

	public RangeValues() {

		this.Amount01 = 0.0;
		this.Amount02 = 0.0;
	}
}
}
