/*
 * Holds thirteen public int fields; the empty constructor leaves each of them at 0.
 */
namespace Weather
{
internal class IndexTable
{
	public int Count01;
	public int Count02;
	public int Count03;
	public int Count04;
	public int Count05;
	public int Count06;
	public int Count07;
	public int Count08;
	public int Count09;
	public int Count10;
	public int Count11;
	public int Count12;
	public int Count13;

    public IndexTable() {
    }
}
}
