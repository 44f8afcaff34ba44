/*
 * Holds 23 object fields, seven ints, two bools and one double, all public. An ItemRecord from the
 * Networking namespace is needed to build one, and Copy and CopyWithFlag each take one too, the
 * second with an extra bool.
 */
namespace Input
{
using Networking;

internal class EntityState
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
	public double Amount01;
	public int Count01;
	public bool Flag01;
	public int Count02;
	public int Count03;
	public bool Flag02;
	public int Count04;
	public object Item17;
	public int Count05;
	public object Item18;
	public object Item19;
	public int Count06;
	public object Item20;
	public object Item21;
	public int Count07;
	public object Item22;
	public object Item23;

    public EntityState(ItemRecord record) {
	}

    public void Copy(ItemRecord record) 
    {
	}

    public void CopyWithFlag(ItemRecord record, bool flag) 
    {
	}
}
}
