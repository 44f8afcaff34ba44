/*
 * Holds 45 object fields, eleven ints, eight floats and ten doubles, with a Serialize method that
 * takes a BinaryReadWrite stream and a float version. The constructor takes four ints and sets
 * Item23 to Item36 to null; every other field keeps its default.
 */
namespace Physics
{
using quaralin;

internal class Sprite
{
	public object Item01;
	public object Item02;
	public object Item03;
	public object Item04;
	public object Item05;
	public object Item06;
	public int Count01;
	public object Item07;
	public object Item08;
	public object Item09;
	public object Item10;
	public object Item11;
	public object Item12;
	public object Item13;
	public object Item14;
	/// <summary>
	/// Scale01 to Scale08 are single-precision floats, unlike the double Amount fields, so a value
	/// copied from a double field into one of these needs a cast and can lose precision.
	/// </summary>
	public float Scale01;
	public float Scale02;
	public float Scale03;
	public int Count02;
	public object Item15;
	public object Item16;
	public object Item17;
	public object Item18;
	public object Item19;
	public object Item20;
	public object Item21;
	public object Item22;
	public float Scale04;
	public float Scale05;
	public float Scale06;
	public object Item23;
	public object Item24;
	public object Item25;
	public object Item26;
	public object Item27;
	public object Item28;
	public object Item29;
	public object Item30;
	public object Item31;
	public object Item32;
	public object Item33;
	public object Item34;
	public object Item35;
	public object Item36;
	public int Count03;
	public object Item37;
	public object Item38;
	public object Item39;
	public object Item40;
	public object Item41;
	public float Scale07;
	public float Scale08;
	/// <summary>
	/// The constructor never assigns the eight ints Count04 to Count11, so each starts at 0.
	/// </summary>
	public int Count04;
	public int Count05;
	public int Count06;
	public int Count07;
	public int Count08;
	public int Count09;
	public int Count10;
	public int Count11;
	public double Amount01;
	public double Amount02;
	public double Amount03;
	public double Amount04;
	public double Amount05;
	public double Amount06;
	public double Amount07;
	public double Amount08;
	public object Item42;
	public object Item43;
	public object Item44;
	public double Amount09;
	public double Amount10;
	public object Item45;

    public Sprite(int first, int second, int third, int fourth) {

		// Only Item23 to Item36 are set here; Item01 to Item22 and Item37 to Item45 also start as
		// null, because that is the default.
		this.Item23 = null;
		this.Item24 = null;
		this.Item25 = null;
		this.Item26 = null;
		this.Item27 = null;
		this.Item28 = null;
		this.Item29 = null;
		this.Item30 = null;
		this.Item31 = null;
		this.Item32 = null;
		this.Item33 = null;
		this.Item34 = null;
		this.Item35 = null;
		this.Item36 = null;
    }

	public void Serialize(BinaryReadWrite stream, float version) {}
}
}
