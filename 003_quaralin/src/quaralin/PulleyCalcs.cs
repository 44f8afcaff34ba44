/*
 * Holds, as static members shared by every caller, one chart, a set of line series, a DXF
 * document, a default modulus and a plot counter, alongside a set of static methods for shaft,
 * pulley, bearing, stress, plotting and DXF output. The static constructor creates the chart and
 * the DXF document and sets the modulus before any member of the class is first used. The chart
 * control, the line series and currentPlot_pt keep their default null or zero until assigned from
 * outside this class. Because the state is static, every caller in the process sees and changes
 * the same chart, series and DXF document.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;

namespace quaralin
{
	/// <summary>
	/// Every member besides the constructors is static, so an instance made with the public
	/// constructor has no fields of its own and no effect on the shared state.
	/// </summary>
	public class PulleyCalcs
	{
		/// <summary>
		/// Not set by the static constructor, so this stays null until another class assigns it;
		/// the Plot overloads receive their ChartControl as a parameter instead.
		/// </summary>
		public static ChartControl chartControl;
		/// <summary>
		/// Created once in the static constructor and never replaced here, so all code in the
		/// process shares this one Chart object.
		/// </summary>
		public static Chart chart;
		/// <summary>
		/// Set to 2.06E+11f in the static constructor and not changed there afterwards; a float
		/// holds this magnitude easily but keeps only about seven significant digits.
		/// </summary>
		public static float defaultModulus;
		/// <summary>
		/// Created once in the static constructor; a single shared DxfDocument, so output from one
		/// caller's drawing lands in the same document as any other caller's.
		/// </summary>
		public static DxfDocument profileDXF;
		/// <summary>
		/// This and every line series below start as null and are never created in this class, so
		/// they must be assigned before use.
		/// </summary>
		public static LineSeries shaft1;
		public static LineSeries shaft2;
		public static LineSeries shaft3;
		public static LineSeries shaft4;
		public static LineSeries OverheadLine;
		public static LineSeries bearing;
		public static LineSeries bearing2;
		public static LineSeries housing;
		public static LineSeries pulley;
		public static LineSeries SecondaryLineSeries;
		public static LineSeries SecondHub;
		public static LineSeries TertiaryLineSeries;
		public static LineSeries QuaternaryLineSeries;
		public static LineSeries reaction;
		public static LineSeries diam;
		public static LineSeries belt;
		public static LineSeries QuinaryLineSeries;
		/// <summary>
		/// An int field with no initializer, so it starts at 0.
		/// </summary>
		public static int currentPlot_pt;

		/// <summary>
		/// NoInlining stops the JIT from inlining the marked method, so each call keeps its own
		/// stack frame; every method in this class carries the same attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PulleyCalcs()
		{
		}

		/// <summary>
		/// The runtime runs this exactly once, thread-safely, before the first access to any member
		/// or the first instance; if any of its three steps throws, every later use of the class
		/// throws TypeInitializationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static PulleyCalcs()
		{
			// The three initializations are independent of one another, so their order makes no
			// difference to the result.
			chart = new Chart();
			defaultModulus = 2.06E+11f;
			profileDXF = new DxfDocument();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PreCalcs()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PostCalcs()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShaftAdjFatigue(int index)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MaterialProperties(int index, int material)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RequiredTypeHubDiameter(int index)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RequiredTypeBearingDiameter(int index)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RequiredTensions_HubDiameter()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float PulleyTensionMultiplier(int index, int wrapType, int driveType)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float GetPTensions(float tension, int pulleyIndex, int driveIndex, int wrapIndex, int laggingIndex, int mode)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PulleyResult_ForceTorqueDisplamentDeflection()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ShaftAngularDeflectionHub(int index, float load, float distance)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ShaftAngularDefCalcHub(float load, float a, float b, float length, float modulus, float inertia, float position, int mode)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ShaftAngularDeflectionBearing(int index, float load, float distance)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ShaftAngularDefCalcBearing(float load, float a, float b, float length, float modulus, float inertia, float position, int mode)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ShaftshaftDeflectionAtCenter(int index, float load, float distance)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Pulley_BearingHousing_L10()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DodgeBearing()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShaftshaftDeflectionAtCenterPlot(int index)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ShaftDisplacementCalc(float load, float a, float b, float length, float modulus, float inertia, float position, int mode)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShaftDisplacementCalc_3Step(int index, double load, double a, double b, double length, double modulus, double inertia, bool plot)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShaftLocationDetails()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AS1403(int section, int points)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float KFactor(float ratio, float radius)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float GetMoment(int index, int point, float distance, float load, ref float moment1, ref float moment2, ref float moment3, ref float moment4, ref float moment5)
		{
			return 0;
		}

		/// <summary>
		/// Same as the overload above, with three more float parameters at the end; C# picks this
		/// version only when all three extra values are passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float GetMoment(int index, int point, float distance, float load, ref float moment1, ref float moment2, ref float moment3, ref float moment4, ref float moment5, float extra1, float extra2, float extra3)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float GetResultant(float fx, float fy, float fz, float mx, float my, ref float angle)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float GetTorque(int index, float power, float speed, float radius, ref bool isDrive, bool useMotor)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShaftStructuralDetails()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShaftLocationFactors(int index)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float BendingKtFactor(int index, int location)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float TorqueKtFactor(int index, int location)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Plot(ChartControl control, int plotType, float scale, bool showLabels)
		{
		}

		/// <summary>
		/// Differs from the four-parameter Plot only by the trailing bool clear; callers that omit
		/// it get the other overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Plot(ChartControl control, int plotType, float scale, bool showLabels, bool clear)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float FilletLength(ref float radius, float diameter1, float diameter2, float length)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float EndDiskStress(int index, float pressure, bool fixedEdge)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float SitzwohlRimStress(int index, bool fixedEdge, ref float stress, float pressure)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SimplySupported(float ratio, ref float factor1, ref float factor2)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void FixedEnds(float ratio, ref float factor1, ref float factor2)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PlotPulleyDxf(DxfDocument dxf, int view, float x, float y, float scale, bool mirror)
		{
		}

		/// <summary>
		/// This overload takes only a file name, while the one above takes a DxfDocument, a view, a
		/// position, a scale and a mirror flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PlotPulleyDxf(string fileName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MakeDXFFile(string fileName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CloseDXF()
		{
		}
	}
}
