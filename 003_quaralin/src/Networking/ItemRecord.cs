/*
 * Holds one large record of public fields: 60 object references, 67 ints, 35 doubles and 12 bools,
 * declared mixed together rather than grouped by type. Serialize, SerializeNamed and Deserialize
 * each take a BinaryReadWrite stream and a float version, so writing and reading use the same
 * stream type. EntityState in the Input namespace takes an ItemRecord when it is built or copied.
 * After construction every field is null, 0, 0.0 or false, whether or not the constructor assigns
 * it.
 */
namespace Networking
{
using quaralin;

internal class ItemRecord
{
	/// <summary>
	/// The constructor does not assign Item01 to Item07, so they start as null by default.
	/// </summary>
	public object Item01;
	public bool Flag01;
	/// <summary>
	/// The constructor assigns no int field in this class, so each of Count01 to Count67 starts at
	/// 0.
	/// </summary>
	public int Count01;
	public bool Flag02;
	public int Count02;
	public int Count03;
	public int Count04;
	public int Count05;
	public int Count06;
	public object Item02;
	public int Count07;
	public object Item03;
	public object Item04;
	public int Count08;
	public int Count09;
	public int Count10;
	public double Amount01;
	public int Count11;
	public object Item05;
	public object Item06;
	public object Item07;
	/// <summary>
	/// The constructor skips Amount02 to Amount05 but sets Amount01, Amount06 and Amount07 to 0.0,
	/// so every one of them starts at 0.0 either way.
	/// </summary>
	public double Amount02;
	public double Amount03;
	public double Amount04;
	public double Amount05;
	public bool Flag03;
	public double Amount06;
	public double Amount07;
	public object Item08;
	public bool Flag04;
	public int Count12;
	public object Item09;
	public int Count13;
	public object Item10;
	public object Item11;
	public int Count14;
	public object Item12;
	public object Item13;
	public int Count15;
	public object Item14;
	public object Item15;
	public int Count16;
	public int Count17;
	public double Amount08;
	public double Amount09;
	public double Amount10;
	public double Amount11;
	public int Count18;
	public object Item16;
	public object Item17;
	public object Item18;
	public int Count19;
	public int Count20;
	public object Item19;
	public int Count21;
	public object Item20;
	public object Item21;
	public int Count22;
	public int Count23;
	public object Item22;
	public object Item23;
	public int Count24;
	public int Count25;
	public object Item24;
	public object Item25;
	public int Count26;
	public int Count27;
	public object Item26;
	public int Count28;
	public double Amount12;
	public double Amount13;
	public double Amount14;
	public double Amount15;
	public int Count29;
	public double Amount16;
	public int Count30;
	public object Item27;
	public object Item28;
	public object Item29;
	public int Count31;
	public int Count32;
	public object Item30;
	public int Count33;
	public object Item31;
	public object Item32;
	public int Count34;
	public int Count35;
	public object Item33;
	public int Count36;
	public double Amount17;
	public double Amount18;
	public double Amount19;
	public double Amount20;
	public int Count37;
	public object Item34;
	public object Item35;
	public object Item36;
	public int Count38;
	public int Count39;
	public object Item37;
	public int Count40;
	public object Item38;
	public object Item39;
	public int Count41;
	public int Count42;
	public object Item40;
	public int Count43;
	public object Item41;
	public int Count44;
	public object Item42;
	public object Item43;
	public object Item44;
	public object Item45;
	public object Item46;
	public object Item47;
	public object Item48;
	public object Item49;
	public object Item50;
	public int Count45;
	public object Item51;
	public double Amount21;
	public int Count46;
	/// <summary>
	/// The constructor does not set Flag05 to Flag09, so all five start false; the only flags it
	/// assigns are Flag03 and Flag04, and both get false.
	/// </summary>
	public bool Flag05;
	public bool Flag06;
	public bool Flag07;
	public bool Flag08;
	public bool Flag09;
	public int Count47;
	public int Count48;
	/// <summary>
	/// The constructor sets each of the nine doubles Amount22 to Amount30 to 0.0.
	/// </summary>
	public double Amount22;
	public double Amount23;
	public double Amount24;
	public double Amount25;
	public double Amount26;
	public double Amount27;
	public double Amount28;
	public double Amount29;
	public double Amount30;
	public int Count49;
	public object Item52;
	public int Count50;
	public object Item53;
	public int Count51;
	public int Count52;
	public object Item54;
	public int Count53;
	public bool Flag10;
	public int Count54;
	public object Item55;
	public int Count55;
	public int Count56;
	public object Item56;
	public int Count57;
	public int Count58;
	public object Item57;
	public double Amount31;
	public int Count59;
	public int Count60;
	public int Count61;
	public int Count62;
	public int Count63;
	/// <summary>
	/// The constructor leaves out Item58 and Item59, so they start as null.
	/// </summary>
	public object Item58;
	public int Count64;
	public object Item59;
	public int Count65;
	public int Count66;
	public int Count67;
	public object Item60;
	public bool Flag11;
	/// <summary>
	/// The constructor does not assign Amount32 to Amount35 or Flag11 and Flag12, so they start at
	/// 0.0 and false.
	/// </summary>
	public double Amount32;
	public double Amount33;
	public double Amount34;
	public double Amount35;
	public bool Flag12;

	/// <summary>
	/// Takes an int index and a string name in addition to the stream and float version that
	/// Serialize and Deserialize take.
	/// </summary>
	public void SerializeNamed(BinaryReadWrite stream, float version, int index, string name) {}

    public void Serialize(BinaryReadWrite stream, float version) {}

    public void Deserialize(BinaryReadWrite stream, float version) {}

    /// <summary>
    /// Assigns only double, bool and object fields, each to 0.0, false or null. These are the same
    /// values C# gives unassigned fields, so adding or removing one of these lines does not change
    /// what a new record holds.
    /// </summary>
    public ItemRecord() {

		this.Amount01 = 0.0;
		this.Flag03 = false;
		this.Amount06 = 0.0;
		this.Amount07 = 0.0;
		this.Item08 = null;
		this.Flag04 = false;
		this.Item09 = null;
		this.Item10 = null;
		this.Item11 = null;
		this.Item12 = null;
		this.Item13 = null;
		this.Item15 = null;
		this.Amount08 = 0.0;
		this.Amount09 = 0.0;
		this.Amount10 = 0.0;
		this.Amount11 = 0.0;
		this.Item16 = null;
		this.Item17 = null;
		this.Item18 = null;
		this.Item19 = null;
		this.Item20 = null;
		this.Item21 = null;
		this.Item23 = null;
		this.Item24 = null;
		this.Item25 = null;
		this.Item26 = null;
		this.Amount12 = 0.0;
		this.Amount13 = 0.0;
		this.Amount14 = 0.0;
		this.Amount15 = 0.0;
		this.Amount16 = 0.0;
		this.Item27 = null;
		this.Item28 = null;
		this.Item29 = null;
		this.Item30 = null;
		this.Item31 = null;
		this.Item32 = null;
		this.Item33 = null;
		this.Amount17 = 0.0;
		this.Amount18 = 0.0;
		this.Amount19 = 0.0;
		this.Amount20 = 0.0;
		this.Item34 = null;
		this.Item35 = null;
		this.Item36 = null;
		this.Item37 = null;
		this.Item38 = null;
		this.Item39 = null;
		this.Item40 = null;
		this.Item41 = null;
		this.Item42 = null;
		this.Item43 = null;
		this.Item44 = null;
		this.Item45 = null;
		this.Item46 = null;
		this.Item47 = null;
		this.Item48 = null;
		this.Item49 = null;
		this.Item50 = null;
		this.Item51 = null;
		this.Amount21 = 0.0;
		this.Amount22 = 0.0;
		this.Amount23 = 0.0;
		this.Amount24 = 0.0;
		this.Amount25 = 0.0;
		this.Amount26 = 0.0;
		this.Amount27 = 0.0;
		this.Amount28 = 0.0;
		this.Amount29 = 0.0;
		this.Amount30 = 0.0;
		this.Item52 = null;
		this.Item53 = null;
		this.Item54 = null;
		this.Item55 = null;
		this.Item56 = null;
		this.Item57 = null;
		this.Amount31 = 0.0;
		this.Item60 = null;
    }
}
}
