/*
 * Tests the _Bentley reader and writer: record reading through an injected StreamReader, import
 * from a file into its tables, element import, and the write-back of imported elements. Each test
 * builds fresh tables with Tables and feeds its text through Reader or a temp file.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using quaralin;
using Xunit;

namespace Tests
{
	public class BentleyTests
	{
		// An element line ends in a NAME tag that the import cuts off: '<' and 21 characters,
		// '>' and 20 characters.
		const string Tail = "NAME<" + "long element name    " + ">" + "                    ";

		static _Bentley Tables()
		{
			// Sizes every table the tests touch. The name "Pulley" in tpStr[3, 0] is the name the
			// written element lines are expected to carry.
			_Bentley bentley = new _Bentley { tStr = new string[20, 4], tData = new float[20, 41], tpStr = new string[20, 12], tpData = new float[20, 11], tpTypes = new int[9] };
			bentley.tpStr[3, 0] = "Pulley";
			return bentley;
		}

		static StreamReader Reader(params string[] lines)
		{
			// The lines are joined with "\n" and get no trailing newline, so the last line ends at
			// the end of the stream.
			return new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\n", lines))));
		}

		[Fact]
		public void ReadFileJoinsAContinuedRecordAndReadsTheCenterY()
		{
			string[] lines = { "Q_SHAFT_TORQUE", "1.5 * 2", "pulley", "DEFINITION standard_circle *", "* center X= 1.5; Y= 2.5;", "END_FORCE_PROFILE" };
			_Bentley bentley = Tables();
			bentley.tpStr[6, 1] = "0;";
			bentley.tpStr[11, 0] = "DEFINITION";
			bentley.tpStr[11, 1] = "standard_circle";
			bentley.tpStr[11, 2] = "center";
			bentley.tpStr[11, 3] = "X= 1.5; Y= 2.5;";
			bentley.tpStr[12, 0] = "END_PULLEY";
			bentley.InputReader = Reader(lines);
			// A record that ends in "*" and the next one that starts with "*" are expected back as
			// one record: both asterisks are dropped and the parts are joined by a space.
			Assert.Equal(new[] { "Q_SHAFT_TORQUE", "1.5 * 2", "pulley", "DEFINITION standard_circle center X= 1.5; Y= 2.5;", "END_FORCE_PROFILE" },
				new[] { bentley.ReadDataString(), bentley.ReadDataString(), bentley.ReadDataString(), bentley.ReadDataString(), bentley.ReadDataString() });
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, lines);

			Assert.True(bentley.ReadFile(path));
			File.Delete(path);

			// The test expects 3 in column 2 of table row 11, and the center X and Y, 1.5 and 2.5,
			// in columns 8 and 9.
			Assert.Equal(new float[] { 3, 1.5f, 2.5f }, new[] { bentley.tpData[11, 2], bentley.tpData[11, 8], bentley.tpData[11, 9] });
		}

		[Fact]
		public void ImportedElementsAreWrittenBack()
		{
			_Bentley bentley = Tables();
			bentley.InputReader = Reader("ELEMENTS", "1 (3.5: 3) * (FORWARD)" + Tail, "2 (4.5: 3)" + Tail, "END_DEFINITION");

			bentley.ImportElementData();

			// Columns 0 and 2 of each element row are checked. The first element, the one marked
			// FORWARD, expects 2 in column 2, while the second expects the 3 from its own line.
			Assert.Equal(new float[] { 3.5f, 2, 4.5f, 3 }, new[] { bentley.tData[0, 0], bentley.tData[0, 2], bentley.tData[1, 0], bentley.tData[1, 2] });
			string path = Path.GetTempFileName();
			bentley.OutputWriter = new StreamWriter(path);
			bentley.WriteDataLine(0, "first");
			bentley.OutputWriter.Close();
			Assert.Equal("first (0)Pulley:, NAME<first>", File.ReadAllText(path).TrimEnd());
			File.Delete(path);
			Assert.True(bentley.WriteFile(path, true));
			// With true, every element row is written under the name "renumbered", and the file
			// ends in a "999 " line.
			Assert.Equal(new[] { "renumbered (0)Pulley:, NAME<renumbered>", "renumbered (1)Pulley:, NAME<renumbered>", "999 " }, File.ReadAllLines(path));
			File.Delete(path);
		}

		// Fails, rather than waits for ever, when the action does not end.
		static async Task Finishes(Action action)
		{
			Task task = Task.Run(action);
			// If the delay wins, this assertion fails while the action's task keeps running in the
			// background.
			Assert.Same(task, await Task.WhenAny(task, Task.Delay(TimeSpan.FromSeconds(10))));
			await task;
		}

		[Fact]
		public async Task ImportStopsAtTheEndOfAFileWithoutEndDefinition()
		{
			_Bentley profile = Tables();
			// Neither reader holds END_DEFINITION. The first ends in a Load Profile element
			// followed by a data line.
			profile.InputReader = Reader("ELEMENTS", "1 (Load Profile: 3)" + Tail, "profile data");
			_Bentley elements = Tables();
			elements.InputReader = Reader("ELEMENTS", "1 (3.5: 3)" + Tail);

			await Finishes(profile.ImportElementData);
			await Finishes(elements.ImportElementData);

			Assert.Equal("1 ", profile.tStr[0, 0]);
			Assert.Equal(3.5f, elements.tData[0, 0]);
		}
	}
}
