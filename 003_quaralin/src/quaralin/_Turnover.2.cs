/*
 * Records a belt turnover: its length, element, effective thickness, and label text and position.
 * Per-case arrays hold tension, displacement, stress and the cases where maximum and minimum
 * stress occur. The constructor sets length to 16000 and nothing else.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;
using Xceed.Chart.Utilities;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using SDXD = SharpDX.Direct2D1;
using SDX = SharpDX;
using Excel = Microsoft.Office.Interop.Excel; 
using Microsoft.Win32;
using tern;
namespace quaralin
{
	public class _Turnover
	{
		
		public float length;
		
		public int element;
		
		public float thickEff;
		
		public string locationLabel;
		
		public float labelX;
		
		public float labelY;
		
		public string reportLabel;
		
		public float[] tensionMin_rmu;
		
		public float[] tensionMax_rmu;
		
		public float[] dispMaxVert_rmu;
		
		public float[] dispMaxHorz_rmu;
		
		public float[] stressMin_rmu;
		
		public float[] stressMax_rmu;
		
		public float[] stressTopEdgeMax_rmu;
		
		public float[] stressBottomEdgeMax_rmu;
		
		public float[] stressMinLocation_rmu;
		
		/// <summary>
		/// These two hold ints, unlike the float result arrays above them, and start null like
		/// every array here.
		/// </summary>
		public int[] caseMaxStress_rmu;
		
		public int[] caseMinStress_rmu;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _Turnover()
		{
			
			this.length = 16000f;
			
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Initialize()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void readwrite(BinaryReadWrite rw, float version)
		{
		}
		/// <summary>
		/// Resize is static and takes no arguments, so it acts on no particular turnover instance.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Resize()
		{
		}
	}
}
