/*
 * Holds 17 object fields, five ints and two doubles. The constructor sets all 17 object fields to
 * null and both doubles to 0.0, and it leaves the five ints at their default of 0.
 */
namespace Storage
{
internal class ConfigEntry
{
	public object Item01;
	public object Item02;
	public object Item03;
	public object Item04;
	public object Item05;
	public object Item06;
	public object Item07;
	public object Item08;
	public object Item09;
	public object Item10;
	public object Item11;
	public object Item12;
	public object Item13;
	public object Item14;
	/// <summary>
	/// Count01 to Count05 are the only fields the constructor skips.
	/// </summary>
	public int Count01;
	public int Count02;
	public int Count03;
	public int Count04;
	public int Count05;
	public double Amount01;
	public double Amount02;
	public object Item15;
	public object Item16;
	public object Item17;

    public ConfigEntry() {

		this.Item01 = null;
		this.Item02 = null;
		this.Item03 = null;
		this.Item04 = null;
		this.Item05 = null;
		this.Item06 = null;
		this.Item07 = null;
		this.Item08 = null;
		this.Item09 = null;
		this.Item10 = null;
		this.Item11 = null;
		this.Item12 = null;
		this.Item13 = null;
		this.Item14 = null;
		this.Amount01 = 0.0;
		this.Amount02 = 0.0;
		this.Item15 = null;
		this.Item16 = null;
		this.Item17 = null;
    }
}
}
