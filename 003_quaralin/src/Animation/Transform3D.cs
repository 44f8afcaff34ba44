/*
 * Holds ten double fields, Amount01 to Amount10, that callers read and write directly; the
 * constructor sets each to 0.0, which is also the C# default for a double field.
 */
namespace Animation
{
internal class Transform3D
{
	public double Amount01;
	public double Amount02;
	public double Amount03;
	public double Amount04;
	public double Amount05;
	public double Amount06;
	public double Amount07;
	public double Amount08;
	public double Amount09;
	public double Amount10;

	public Transform3D() {

		this.Amount01 = 0.0;
		this.Amount02 = 0.0;
		this.Amount03 = 0.0;
		this.Amount04 = 0.0;
		this.Amount05 = 0.0;
		this.Amount06 = 0.0;
		this.Amount07 = 0.0;
		this.Amount08 = 0.0;
		this.Amount09 = 0.0;
		this.Amount10 = 0.0;
	}
}
}
