/*
 * Holds one playback run (header, per-element tape data, takeup, motor and brake time series) and
 * moves it to or from a single binary file. WriteFile and ReadFile each wrap a stream in a
 * BinaryReadWrite and pass it to ReadWriteData, so one sequence of Value calls drives both
 * directions and that sequence is the file layout. On read, counts are taken from the file and
 * arrays are sized from them before they are filled. On write, the arrays must already match
 * nElements, nTimeSteps, nMotorPulleys and nBrakes.
 */
using System.Windows.Forms;
using System.IO;

namespace quaralin
{
	//-------------------------------------------------------------------
	//	Data class and procedures for Playback file
	//-------------------------------------------------------------------
	public class PlaybackData
	{
		//	Header

		public	float		revision;
		public	string		playbackFile;
		public	string		fileDirectory;
		/// <summary>
		/// ReDimArrays sizes these four string arrays by nElements, and ReadWriteData moves one of
		/// each per element.
		/// </summary>
		public	string[]	fileName;	//	(nFiles);
		public	string[]	fileLabel;	//	(nFiles);
		public	string[]	fileInfo1;	//	(nFiles);
		public	string[]	fileInfo2;	//	(nFiles);
		public	float		overallTensionMin;
		public	float		overallTensionMax;
		public	float		overallTensionRatioMin;
		public	float		overallTensionRatioMax;
		public	float		overallVelocityMin;
		public	float		overallVelocityMax;
		public	float		overallTakeupDispMin;
		public	float		overallTakeupDispMax;
		public	float		overallSF1;
		public	float		overallSF2;
		public	float		endTime;
		public	float		TimeStep;
		public	float		tapelength;
		public	int			nElements;
		public	int			nTimeSteps;
		public	bool		unitsIsMetric;

		//	Head

		public	int			nMotorPulleys;
		public	int[]		motorElement;			// (MotorPulleys);
		/// <summary>
		/// Indexed [time step, pulley]; the row count is nTimeSteps.
		/// </summary>
		public	float[,]	motorTR;				// (nPhysicalTimeSteps, MotorPulleys);
		public	float[,]	motorTRMax;				// (nPhysicalTimeSteps, MotorPulleys);

		//	Tail

		public	int			nBrakes;
		public	int[]		brakeElement;			// (Brakes);
		public	float[,]	brakeTR;				// (nPhysicalTimeSteps, Brakes);
		public	float[,]	brakeTRMax;				// (nPhysicalTimeSteps, Brakes);

		//	Takeup

		public	float[]		takeupPos;				// (nPhysicalTimeSteps);
		public	float[]		takeupPosMin;			// (nPhysicalTimeSteps);
		public	float[]		takeupPosMax;			// (nPhysicalTimeSteps);

		//	Tape file

		public	float[]		stationAbs;				// (nElements);
		public	float[]		height;					// (nElements);
		/// <summary>
		/// Indexed [time step, element]; ReDimArrays sizes these nTimeSteps by nElements.
		/// </summary>
		public	float[,]		tension;				// (nPhysicalTimeSteps, photoEyeElements);
		public	int[,]		wmPrecent;				// (nPhysicalTimeSteps, photoEyeElements);
		public	float[,]		tensionMax;				// (nPhysicalTimeSteps, photoEyeElements);
		public	float[,]		tensionMin;				// (nPhysicalTimeSteps, photoEyeElements);
		public	float[,]		velocity;				// (nPhysicalTimeSteps, photoEyeElements);

		public	float[]		velocityHead;			// (nPhysicalTimeSteps);
		public	float[]		velocityTail;			// (nPhysicalTimeSteps);

		//-------------------------------------------------------------------
		//	Set array dimensions
		//-------------------------------------------------------------------
		public void	ReDimArrays()
		{
			// Every array is replaced by a new zeroed one, so prior contents are lost. The counts
			// must be set first. For example, nElements 3 and nTimeSteps 10 give a 10 by 3 tension
			// array of 30 cells. The motor and brake counts may still hold older values here;
			// ReadWriteData re-sizes those arrays after reading their counts.
			stationAbs	= new float[nElements];
			height		= new float[nElements];

			fileName	= new string[nElements];
			fileLabel	= new string[nElements];
			fileInfo1	= new string[nElements];
			fileInfo2	= new string[nElements];

			tension		= new float[nTimeSteps, nElements];
			wmPrecent	= new int[nTimeSteps, nElements];
			tensionMax	= new float[nTimeSteps, nElements];
			tensionMin	= new float[nTimeSteps, nElements];
			velocity	= new float[nTimeSteps, nElements];

			takeupPos		= new float[nTimeSteps];
			takeupPosMin	= new float[nTimeSteps];
			takeupPosMax	= new float[nTimeSteps];

			motorElement	= new int[nMotorPulleys];
			motorTR			= new float[nTimeSteps, nMotorPulleys];
			motorTRMax		= new float[nTimeSteps, nMotorPulleys];

			brakeElement	= new int[nBrakes];
			brakeTR			= new float[nTimeSteps, nBrakes];
			brakeTRMax		= new float[nTimeSteps, nBrakes];

			velocityHead	= new float[nTimeSteps];
			velocityTail	= new float[nTimeSteps];
		}
		//-------------------------------------------------------------------
		//	Write binary file from playback structure
		//-------------------------------------------------------------------
		public void WriteFile(string fileName)
		{
			//	Write playback file for QuickTension with all the new items
			using (BinaryWriter binWrite = new BinaryWriter(File.Open(fileName, FileMode.Create)))
			{
				// FileMode.Create overwrites an existing file of the same name.
				ReadWriteData(new BinaryReadWrite(binWrite));
			}

			return;
		}
		//-------------------------------------------------------------------
		//	Read binary file into playback structure
		//-------------------------------------------------------------------
		public void ReadFile(string fileName)
		{
			// FileMode.Open requires the file to exist; any exception from opening or reading
			// passes to the caller.
			using (BinaryReader binRead = new BinaryReader(File.Open(fileName, FileMode.Open)))
			{
				ReadWriteData(new BinaryReadWrite(binRead));
			}

			return;
		}
		//-------------------------------------------------------------------
		//	Read/Write binary file into/from playback structure
		//-------------------------------------------------------------------
		public void ReadWriteData(BinaryReadWrite brw)
		{
			//	copy system revision number

			brw.Value(ref revision);

			// The counts precede all arrays so that a reader knows the sizes before it reaches the
			// data.
			brw.Value(ref nElements);
			brw.Value(ref nTimeSteps);
			brw.Value(ref unitsIsMetric);

			if( brw.isWrite() == false )
			{
				// Only on read; a writer keeps its filled arrays.
				ReDimArrays();
			}

			// Files older than revision 2.2005 go straight on to the tape data, so the header
			// strings, overall ranges and timing values keep whatever they held before the read
			// (fileName, fileLabel, fileInfo1 and fileInfo2 come back as null entries).
			if( revision >= 2.2005f )
			{
				brw.Value(ref playbackFile);
				brw.Value(ref fileDirectory);

				for( int i = 0; i < nElements; i++ )
				{
					// Each element stores its values in the order name, label, fileInfo2,
					// fileInfo1. Reading and writing share this call, so reordering these lines
					// changes the layout and breaks existing files.
					brw.Value(ref fileName[i]);
					brw.Value(ref fileLabel[i]);
					brw.Value(ref fileInfo2[i]);
					brw.Value(ref fileInfo1[i]);
				}

				brw.Value(ref overallTensionMin);
				brw.Value(ref overallTensionMax);
				brw.Value(ref overallTensionRatioMin);
				brw.Value(ref overallTensionRatioMax);
				brw.Value(ref overallVelocityMin);
				brw.Value(ref overallVelocityMax);
				brw.Value(ref overallTakeupDispMin);
				brw.Value(ref overallTakeupDispMax);
				brw.Value(ref overallSF1);
				brw.Value(ref overallSF2);
				brw.Value(ref endTime);
				brw.Value(ref TimeStep);
				brw.Value(ref tapelength);
			}

			//	copy tape file

			for( int j = 0; j < nElements; j++ )
			{
				brw.Value(ref stationAbs[j]);
				brw.Value(ref height[j]);
			}

			// The data is time-major with five values per cell. For example, 2 steps and 3
			// elements give 6 cells, or 30 values, in the order step 0 element 0..2, then step 1.
			for( int time = 0; time < nTimeSteps; time++ )
			{
				for( int j = 0; j < nElements; j++ )
				{
					brw.Value(ref tension[time, j]);

					brw.Value(ref wmPrecent[time, j]);
					brw.Value(ref tensionMax[time, j]);
					brw.Value(ref tensionMin[time, j]);
					brw.Value(ref velocity[time, j]);
				}
			}

			for( int time = 0; time < nTimeSteps; time++ )
			{
				brw.Value(ref takeupPos[time]);
				brw.Value(ref takeupPosMin[time]);
				brw.Value(ref takeupPosMax[time]);
			}

			// The pulley count follows the tape data. On read the arrays are rebuilt here because
			// ReDimArrays used whatever count was held before.
			brw.Value(ref nMotorPulleys);
			if( brw.isWrite() == false )
			{
				motorElement	= new int[nMotorPulleys];
				motorTR			= new float[nTimeSteps, nMotorPulleys];
				motorTRMax		= new float[nTimeSteps, nMotorPulleys];
			}

			for( int j = 0; j < nMotorPulleys; j++ )
			{
				brw.Value(ref motorElement[j]);
			}

			for( int time = 0; time < nTimeSteps; time++ )
			{
				for( int j = 0; j < nMotorPulleys; j++ )
				{
					// For each time step, all motorTR values for that step come first, followed by
					// all motorTRMax values, rather than the two being interleaved.
					brw.Value(ref motorTR[time, j]);
				}

				for( int j = 0; j < nMotorPulleys; j++ )
				{
					brw.Value(ref motorTRMax[time, j]);
				}
			}

			// Brakes follow the same pattern as the motor pulleys: the count is stored first, then
			// the arrays are re-sized on read, then element indices are written before the
			// per-step values.
			brw.Value(ref nBrakes);
			if( brw.isWrite() == false )
			{
				brakeElement	= new int[nBrakes];
				brakeTR			= new float[nTimeSteps, nBrakes];
				brakeTRMax		= new float[nTimeSteps, nBrakes];
			}

			for( int j = 0; j < nBrakes; j++ )
			{
				brw.Value(ref brakeElement[j]);
			}

			for( int time = 0; time < nTimeSteps; time++ )
			{
				for( int j = 0; j < nBrakes; j++ )
				{
					brw.Value(ref brakeTR[time, j]);
				}

				for( int j = 0; j < nBrakes; j++ )
				{
					brw.Value(ref brakeTRMax[time, j]);
				}
			}

			// Head and tail velocity are interleaved per step and form the last block of the file.
			for( int time = 0; time < nTimeSteps; time++ )
			{
				brw.Value(ref velocityHead[time]);
				brw.Value(ref velocityTail[time]);
			}
		}
	}
}
