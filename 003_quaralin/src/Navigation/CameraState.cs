/*
 * Holds ten object fields, three ints and five doubles. The constructor sets only the ten object
 * fields to null, so the ints and doubles keep their default of 0.
 */
namespace Navigation
{
internal class CameraState
{
	public int Count01;
	public int Count02;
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
	public double Amount01;
	public double Amount02;
	public double Amount03;
	public double Amount04;
	public int Count03;
	public double Amount05;

	public CameraState() {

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
	}
}
}
