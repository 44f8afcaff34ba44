/*
 * Tests that PlaybackData writes a binary file that ReadFile reads back field for field. Filled
 * builds a small data set, RoundTrip writes it to a temp file and reads it into a new instance,
 * and AssertBody compares the fields that both revisions store. Revision 2.3 also carries file
 * names, labels and the tension and tape totals, and revision 2.2 does not.
 */
using System.IO;
using quaralin;
using Xunit;

namespace Tests
{
	public class PlaybackDataTests
	{
		const int Elements = 3, Steps = 24, Motors = 2, Brakes = 1;

		static PlaybackData Filled(float revision)
		{
			PlaybackData p = new PlaybackData();
			p.revision = revision;
			p.nElements = Elements;
			p.nTimeSteps = Steps;
			p.nMotorPulleys = Motors;
			p.nBrakes = Brakes;
			p.unitsIsMetric = true;
			// The counts must be set before ReDimArrays, because the arrays filled below depend on
			// them for their sizes.
			p.ReDimArrays();
			p.playbackFile = "run1.pbk";
			p.fileDirectory = "C:\\runs";
			p.overallTensionMax = 95.5f;
			p.tapelength = 1234.5f;
			// Values differ by element and by step, so a value read back into the wrong slot fails
			// the comparison.
			for( int j = 0; j < Elements; j++ )
			{
				p.fileName[j] = "f" + j; p.fileLabel[j] = "label" + j; p.fileInfo1[j] = "i1-" + j; p.fileInfo2[j] = "i2-" + j;
				p.stationAbs[j] = 10 * j; p.height[j] = j + 0.5f;
			}
			for( int t = 0; t < Steps; t++ )
			{
				for( int j = 0; j < Elements; j++ )
				{
					p.tension[t, j] = t * 100 + j; p.wmPrecent[t, j] = t + j; p.tensionMax[t, j] = t + j + 1;
					p.tensionMin[t, j] = t - j; p.velocity[t, j] = 0.1f * t;
				}
				p.takeupPos[t] = t; p.takeupPosMin[t] = -t; p.takeupPosMax[t] = 2 * t;
				for( int m = 0; m < Motors; m++ ) { p.motorTR[t, m] = t + 10 * m; p.motorTRMax[t, m] = t + 20 * m; }
				p.brakeTR[t, 0] = 3 * t; p.brakeTRMax[t, 0] = 4 * t;
				p.velocityHead[t] = 5 + t; p.velocityTail[t] = 6 + t;
			}
			// The motors sit on elements 0 and 2, and the brake on element 1.
			p.motorElement[0] = 0; p.motorElement[1] = 2; p.brakeElement[0] = 1;
			return p;
		}

		static PlaybackData RoundTrip(PlaybackData written)
		{
			string file = Path.GetTempFileName();
			try
			{
				written.WriteFile(file);
				PlaybackData read = new PlaybackData();
				// Reading into a fresh instance means every field asserted on came from the file.
				read.ReadFile(file);
				return read;
			}
			finally { File.Delete(file); }
		}

		static void AssertBody(PlaybackData a, PlaybackData b)
		{
			Assert.Equal(a.revision, b.revision);
			Assert.Equal((a.nElements, a.nTimeSteps, a.nMotorPulleys, a.nBrakes, a.unitsIsMetric), (b.nElements, b.nTimeSteps, b.nMotorPulleys, b.nBrakes, b.unitsIsMetric));
			Assert.Equal(a.stationAbs, b.stationAbs);
			Assert.Equal(a.height, b.height);
			Assert.Equal(a.tension, b.tension);
			Assert.Equal(a.wmPrecent, b.wmPrecent);
			Assert.Equal(a.tensionMax, b.tensionMax);
			Assert.Equal(a.tensionMin, b.tensionMin);
			Assert.Equal(a.velocity, b.velocity);
			Assert.Equal(a.takeupPos, b.takeupPos);
			Assert.Equal(a.takeupPosMin, b.takeupPosMin);
			Assert.Equal(a.takeupPosMax, b.takeupPosMax);
			Assert.Equal(a.motorElement, b.motorElement);
			Assert.Equal(a.motorTR, b.motorTR);
			Assert.Equal(a.motorTRMax, b.motorTRMax);
			Assert.Equal(a.brakeElement, b.brakeElement);
			Assert.Equal(a.brakeTR, b.brakeTR);
			Assert.Equal(a.brakeTRMax, b.brakeTRMax);
			Assert.Equal(a.velocityHead, b.velocityHead);
			Assert.Equal(a.velocityTail, b.velocityTail);
		}

		[Fact]
		public void NewRevisionFileReadsBackWithHeader()
		{
			PlaybackData a = Filled(2.3f);
			PlaybackData b = RoundTrip(a);

			AssertBody(a, b);
			Assert.Equal(a.playbackFile, b.playbackFile);
			Assert.Equal(a.fileDirectory, b.fileDirectory);
			Assert.Equal(a.fileName, b.fileName);
			Assert.Equal(a.fileLabel, b.fileLabel);
			Assert.Equal(a.fileInfo1, b.fileInfo1);
			Assert.Equal(a.fileInfo2, b.fileInfo2);
			Assert.Equal(95.5f, b.overallTensionMax);
			Assert.Equal(1234.5f, b.tapelength);
		}

		[Fact]
		public void OldRevisionFileHasNoHeader()
		{
			PlaybackData a = Filled(2.2f);
			string file = Path.GetTempFileName();
			try
			{
				a.WriteFile(file);
				// revision, counts and flag, tape, time-major data, takeup, motors, brakes, head/tail velocity
				long size = 4 + 9 + Elements * 8 + Steps * Elements * 20 + Steps * 12
					+ 4 + Motors * 4 + Steps * Motors * 8 + 4 + Brakes * 4 + Steps * Brakes * 8 + Steps * 8;
				Assert.Equal(size, new FileInfo(file).Length);
			}
			finally { File.Delete(file); }

			PlaybackData b = RoundTrip(a);
			AssertBody(a, b);
			// Header fields keep their defaults when the old revision is read back.
			Assert.Null(b.playbackFile);
			Assert.Equal(0f, b.tapelength);
		}
	}
}
