/*
 * Holds nine public int fields; the empty constructor leaves every one of them at 0.
 */
namespace Combat
{
internal class StatisticsBlock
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

    public StatisticsBlock() {
    }
}
}
