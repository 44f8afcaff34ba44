/*
 * Holds 26 object fields and four doubles, with a Serialize method that takes a BinaryReadWrite
 * stream and a float version; the constructor takes two ints.
 */
namespace Rendering
{
using quaralin;

internal class ParticleEmitter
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
	public object Item15;
	public object Item16;
	public object Item17;
	public object Item18;
	public object Item19;
	public object Item20;
	public object Item21;
	public object Item22;
	public object Item23;
	public object Item24;
	public object Item25;
	public object Item26;
	public double Amount01;
	public double Amount02;
	public double Amount03;
	public double Amount04;

    public ParticleEmitter(int first, int second) {

		// Item08 to Item26 are set to null here. Item01 to Item07 and the four doubles are not
		// assigned, so they keep their default values of null and 0.0.
		this.Item08 = null;
		this.Item09 = null;
		this.Item10 = null;
		this.Item11 = null;
		this.Item12 = null;
		this.Item13 = null;
		this.Item14 = null;
		this.Item15 = null;
		this.Item16 = null;
		this.Item17 = null;
		this.Item18 = null;
		this.Item19 = null;
		this.Item20 = null;
		this.Item21 = null;
		this.Item22 = null;
		this.Item23 = null;
		this.Item24 = null;
		this.Item25 = null;
		this.Item26 = null;
    }

	public void Serialize(BinaryReadWrite stream, float version) {}
}
}
