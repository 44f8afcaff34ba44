using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quaralin;
using Xceed.Chart.Core;
using Xunit;

namespace Tests
{
	// The playback window as an MDI child of a MainForm, with a 20-frame file of six elements whose
	// tension at frame t of element e is 400 + 10 t + e. Its controls and handlers are private, so
	// they are reached by name.
	public class PlaybackWindowTests : IDisposable
	{
		const int Steps = 20;
		readonly string file = Path.GetTempFileName();
		readonly MainForm main = new MainForm();
		readonly _oDynamicPlayback window = new _oDynamicPlayback();

		public PlaybackWindowTests()
		{
			PlaybackData p = new PlaybackData { revision = 2.3f, nElements = 6, nTimeSteps = Steps, playbackFile = "", fileDirectory = "" };
			p.ReDimArrays();
			for( int e = 0; e < 6; e++ ) { p.fileName[e] = p.fileLabel[e] = p.fileInfo1[e] = p.fileInfo2[e] = ""; }
			for( int t = 0; t < Steps; t++ )
				for( int e = 0; e < 6; e++ )
					p.tension[t, e] = 400 + 10 * t + e;
			p.WriteFile(file);

			window.MdiParent = main;
			Get<ComboBox>("cbSelectFrame").Items.Add(file);
			Get<ComboBox>("cbSelectFrame").SelectedIndex = 0;
		}

		public void Dispose()
		{
			window.Dispose();
			main.Dispose();
			File.Delete(file);
		}

		T Get<T>(string field)
		{
			return Private.Field<T>(window, field);
		}

		void Click(string handler)
		{
			typeof(_oDynamicPlayback).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, EventArgs.Empty });
		}

		void Pick(string text)
		{
			Get<TextBox>("tbPlaybackFrameNumber").Text = text;
			Click("btnPickPlaybackFrame_Click");
		}

		// The tension series k (0 to 5) as drawn: one value per shown frame.
		double[] Series(int k)
		{
			string[] names = { "lineSeriesSLS", "lineSeriesTL", "lineSeriesTR", "lineSeriesSis0", "lineSeriesSis90", "lineSeriesCoM" };
			LineSeries series = Get<LineSeries>(names[k]);
			Assert.True(series.Visible);
			return series.Values.ToArray();
		}

		static double[] Column(int e, int frames)
		{
			return Enumerable.Range(0, frames).Select(t => 400.0 + 10 * t + e).ToArray();
		}

		// Pumps messages until the condition holds, for at most five seconds.
		static bool Until(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(5);
			while( !condition() && DateTime.Now < end )
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			return condition();
		}

		[Fact]
		public void PlayDrawsEachElementsTensionFrameByFrame()
		{
			window.PlaybackLoadData(true);
			Assert.Equal(Steps, MainForm.nTotalCount);

			Assert.True(Until(() => window.currentPlaybackFrame >= 3));
			int shown = window.currentPlaybackFrame;
			for( int k = 0; k < 6; k++ )
				Assert.Equal(Column(k, shown), Series(k));

			// Played to the end, the last frame shows too.
			Assert.True(Until(() => window.currentPlaybackFrame == Steps));
			Assert.Equal(Column(5, Steps), Series(5));

			// Reset while paused clears the plot at the next tick, without waiting for play.
			Pick("5");
			Click("btnReset_Click");
			Assert.True(Until(() => Series(0).Length == 0));
			Assert.True(window.pausePlayback);
		}

		[Fact]
		public void PickPauseAndResetFollowTheFrame()
		{
			window.PlaybackLoadData(false);
			Button pause = Get<Button>("BtnPause");

			Pick("5");
			Assert.Equal(Column(2, 5), Series(2));
			Assert.True(window.pausePlayback);

			Pick(Steps.ToString());
			Assert.Equal(Column(0, Steps), Series(0));

			// Text that is not a frame shows a message and leaves the frame as it was.
			Form shownMessage = null;
			Timer closer = new Timer { Interval = 50 };
			closer.Tick += (s, a) =>
			{
				shownMessage = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if( shownMessage != null ) { closer.Stop(); shownMessage.Close(); }
			};
			closer.Start();
			Pick("abc");
			closer.Dispose();
			Assert.NotNull(shownMessage);
			Assert.Equal(Steps, window.currentPlaybackFrame);

			// Paused: resumes. Running at the end: rewinds to 0 and pauses. Running before the end: pauses.
			Click("btnPauseGraphFile_Click");
			Assert.False(window.pausePlayback);
			Assert.Equal("⏸", pause.Text);
			Click("btnPauseGraphFile_Click");
			Assert.True(window.pausePlayback);
			Assert.Equal(0, window.currentPlaybackFrame);
			Pick("7");
			Click("btnPauseGraphFile_Click");
			Click("btnPauseGraphFile_Click");
			Assert.True(window.pausePlayback);
			Assert.Equal(7, window.currentPlaybackFrame);
			Assert.Equal("▶", pause.Text);

			Click("btnReset_Click");
			Assert.Equal(0, window.currentPlaybackFrame);
			Assert.Equal(0, Get<TrackBar>("trackBarPlayback").Value);
		}
	}
}
