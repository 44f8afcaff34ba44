/*
 * Holds nine doubles, four ints and twelve object fields. The constructor sets the twelve object
 * fields to null; it does not assign the doubles or ints, so they start at 0.
 */
namespace Ui
{
internal class MotionState
{
	public double Amount01;
	public double Amount02;
	public double Amount03;
	public int Count01;
	public double Amount04;
	public double Amount05;
	public double Amount06;
	public double Amount07;
	public int Count02;
	public int Count03;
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
	public double Amount08;
	public int Count04;
	public double Amount09;

	public MotionState() {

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
	}
}
}
