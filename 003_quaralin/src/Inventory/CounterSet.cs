/*
 * Holds eight public int fields, each 0 after the empty constructor runs.
 */
namespace Inventory
{
internal class CounterSet
{
	public int Count01;
	public int Count02;
	public int Count03;
	public int Count04;
	public int Count05;
	public int Count06;
	public int Count07;
	public int Count08;

    public CounterSet() {
    }
}
}
