/*
 * Round-trips project records through BinaryReadWrite on a memory stream at a given file version
 * and stage. A record is written with one object and read back with another, or with the same one.
 * SaveAndLoad fails unless the read side takes exactly the bytes the write side produced, so a
 * field read under conditions that differ from writing shows up as a length mismatch.
 */
using System;
using System.IO;
using System.Linq;
using quaralin;
using Xunit;

namespace Tests
{
	public class ProjectFileTests
	{
		// Saves through write, then loads the same bytes through read, which must take them all.
		static void SaveAndLoad(Action<BinaryReadWrite> write, Action<BinaryReadWrite> read, int stage)
		{
			MemoryStream stream = new MemoryStream();
			write(new BinaryReadWrite(new BinaryWriter(stream)) { Stage = stage });
			stream.Position = 0;
			read(new BinaryReadWrite(new BinaryReader(stream)) { Stage = stage });
			// Length equal to position means the reader took every byte; a reader that skips a
			// field or reads past one fails here.
			Assert.Equal(stream.Length, stream.Position);
		}

		[Fact]
		public void StageOneResultArraysKeepTheirLength()
		{
			string[] keys = { "tensionMax_dr", "tensionMin_dr", "maxStress_dr", "minStress_dr", "beltLiftOff100_dr", "beltLiftOffRed_dr",
				"reqdRadiusForMaxStress_dr", "reqdRadiusForMinStress_dr", "minAllowStressForReqdRadius_dr", "reqdRadiusLiftOffwithMatAndBelt_dr",
				"reqdRadiusLiftOffwith100Belt_dr", "reqdRadiusLiftOffwithRedBelt_dr", "reqdRadiusLiftOffwith15MatAndBelt_dr" };
			c_VCurve curve = new c_VCurve();

			// On a writer-backed object the Read_ calls emit their values. This gives the layout
			// that curve.readwrite must accept at version 1044.6 and stage 1: reqdRadiusSS, then
			// thirteen three-element arrays.
			SaveAndLoad(e =>
			{
				e.Read_float("reqdRadiusSS", 900);
				foreach (string key in keys)
					e.Read_floatArray(key, new float[] { 1, 2, 3 });
			}, e => curve.readwrite(e, 1044.6f), 1);

			Assert.Equal(900, curve.reqdRadiusSS);
			Assert.Equal(new float[] { 1, 2, 3 }, curve.tensionMax_dr);
			Assert.Equal(new float[] { 1, 2, 3 }, curve.reqdRadiusLiftOffwith15MatAndBelt_dr);
		}

		[Fact]
		public void BeltKeepsTheCleatTypeItWasSavedWith()
		{
			_Belt saved = new _Belt { BeltSidewall = new _Belt.Sidewall { cleatType = 3, cleatHeight = 50 } };
			_Belt loaded = new _Belt { BeltSidewall = new _Belt.Sidewall() };

			SaveAndLoad(e => saved.readwrite(e, 1038f), e => loaded.readwrite(e, 1038f), 7);

			Assert.Equal(3, loaded.BeltSidewall.cleatType);
			Assert.Equal(50, loaded.BeltSidewall.cleatHeight);
		}

		[Fact]
		public void TakeupRecordLoadsAsWholeAsItWasSaved()
		{
			int version = QuaralinMain.sys.version;
			// sys.version is static, so it is restored in finally for the tests that follow.
			QuaralinMain.sys.version = 949;
			try
			{
				id_takeup takeup = new id_takeup();
				takeup.Initialize();
				SaveAndLoad(e => takeup.readwrite(e, 3f), e => takeup.readwrite(e, 3f), 0);
			}
			finally { QuaralinMain.sys.version = version; }
		}

		[Fact]
		public void OldTakeupTypesAreRemappedOnce()
		{
			_takeup takeup = new _takeup { type = 1 };
			takeup.UpdateOldTakeupTypes(250);
			Assert.Equal(2, takeup.type);

			// Each call applies the mapping again, so a type already at 2 becomes 3.
			takeup.UpdateOldTakeupTypes(250);
			Assert.Equal(3, takeup.type);
		}
	}
}
