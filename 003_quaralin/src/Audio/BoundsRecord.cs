/*
 * Holds five doubles and four ints, with a Serialize method that takes a BinaryReadWrite stream
 * and a float version.
 */
namespace Audio
{
using quaralin;

internal class BoundsRecord
{
	public double Amount01;
	public double Amount02;
	public double Amount03;
	public double Amount04;
	public double Amount05;
	public int Count01;
	public int Count02;
	public int Count03;
	public int Count04;

	public void Serialize(BinaryReadWrite stream, float version) {}

	public BoundsRecord() {

		this.Amount01 = 0.0;
		this.Amount02 = 0.0;
		this.Amount03 = 0.0;
		this.Amount04 = 0.0;
		this.Amount05 = 0.0;
		// The counts start at 1, not the 0 an int field would otherwise get, so a new record is
		// not all zeros.
		this.Count01 = 1;
		this.Count02 = 1;
		this.Count03 = 1;
		this.Count04 = 1;
	}
}
}
