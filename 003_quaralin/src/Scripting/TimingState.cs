/*
 * Holds two DateTime values, a TimeSpan, five object fields, two ints and nine doubles.
 */
namespace Scripting
{
using System;

internal class TimingState
{
	/// <summary>
	/// The constructor sets neither timestamp nor Duration01, so they start at DateTime.MinValue
	/// and TimeSpan.Zero.
	/// </summary>
	public DateTime Timestamp01;
	public DateTime Timestamp02;
	public TimeSpan Duration01;
	public object Item01;
	public int Count01;
	public object Item02;
	public int Count02;
	public object Item03;
	public double Amount01;
	public double Amount02;
	public double Amount03;
	public double Amount04;
	public double Amount05;
	public double Amount06;
	public double Amount07;
	public double Amount08;
	public object Item04;
	public object Item05;
	public double Amount09;

    public TimingState() {

		this.Item01 = null;
		this.Item02 = null;
		this.Item03 = null;
		this.Item04 = null;
		this.Item05 = null;
		this.Amount09 = 0.0;
    }
}
}
