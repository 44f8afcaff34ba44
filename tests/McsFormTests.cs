using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
	public class McsFormTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "mcs" + Guid.NewGuid().ToString("N"));
		private readonly string previous = Environment.CurrentDirectory;

		public McsFormTests()
		{
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = previous;
			Directory.Delete(folder, true);
		}

		private static void WriteCase(string name, int idlers, int pulleys, int motors, int backstops, int brakes)
		{
			string[] values = Enumerable.Repeat("7", 95).ToArray();
			values[19] = idlers.ToString();
			values[21] = pulleys.ToString();
			values[23] = motors.ToString();
			values[25] = backstops.ToString();
			values[89] = brakes.ToString();
			File.WriteAllLines(name, values);
		}

		private static int[][] LabelIds(McsForm form, int rows)
		{
			return Enumerable.Range(0, rows).Select(i => new[] { form.labelID[i, 0], form.labelID[i, 1] }).ToArray();
		}

		[Fact]
		public void GetDataOpensTheListedCasesUpToEndMcs()
		{
			WriteCase("a.msc", 2, 1, 1, 0, 0);
			WriteCase("b.msc", 3, 1, 1, 0, 0);
			// The list holds a blank line, a name padded with spaces, and an entry after "end mcs"
			// that is expected not to be opened.
			File.WriteAllText("ctParameters.ctf", "a.ccs\r\n\r\n  b.msc \r\nend mcs\r\nmissing.msc\r\n");
			McsForm form = new McsForm();

			form.GetData();

			Assert.Equal(2, form.totalFiles);
			Assert.Equal(new[] { "a.msc", "b.msc" }, form.mcsFilenames);
			Assert.False(form.saveFile);
		}

		[Fact]
		public void GetDataWithNoListOpensNothing()
		{
			McsForm form = new McsForm();

			form.GetData();

			Assert.Equal(0, form.totalFiles);
		}

		[Fact]
		public void LabelsPairsAnEvenNumberOfIdlersThenListsTheRest()
		{
			WriteCase("even.msc", 4, 1, 1, 1, 1);
			McsForm form = new McsForm();
			form.OpenMcs("even.msc");

			form.Labels();

			Assert.Equal(new[] { 4, 1, 1, 1, 1 }, new[] { form.nIdlerCount, form.nPulleyCount, form.nMotorsCount, form.nBackstopsCount, form.nBrakesCount });
			// Four idlers fill two rows, then the pulley, motor, backstop and brake get one row
			// each.
			Assert.Equal(new[] { new[] { 0, 1 }, new[] { 0, 2 }, new[] { 1, 1 }, new[] { 2, 1 }, new[] { 3, 1 }, new[] { 4, 1 } }, LabelIds(form, 6));
		}

		[Fact]
		public void LabelsGivesTheLastOfAnOddNumberOfIdlersARowOfItsOwn()
		{
			WriteCase("odd.msc", 5, 2, 0, 0, 0);
			McsForm form = new McsForm();
			form.OpenMcs("odd.msc");

			form.Labels();

			// Five idlers give two paired rows and a row of its own for the fifth, then one row
			// per pulley.
			Assert.Equal(new[] { new[] { 0, 1 }, new[] { 0, 2 }, new[] { 0, 5 }, new[] { 1, 1 }, new[] { 1, 2 } }, LabelIds(form, 5));
		}

		[Fact]
		public void LabelsNumbersMoreThanThirtyRows()
		{
			WriteCase("long.msc", 20, 25, 1, 0, 0);
			McsForm form = new McsForm();
			form.OpenMcs("long.msc");

			form.Labels();

			// 10 rows of paired idlers, 25 pulleys and 1 motor make 36 rows, and the last two are
			// pulley 25 and motor 1.
			Assert.Equal(36, form.labelID.GetLength(0));
			Assert.Equal(new[] { new[] { 1, 25 }, new[] { 2, 1 } }, LabelIds(form, 36).Skip(34));
		}
	}
}
