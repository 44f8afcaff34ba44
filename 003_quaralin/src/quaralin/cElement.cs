#region

using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Xceed.Chart.Standard;
using Xceed.Grid;
using DialogResult = System.Windows.Forms.DialogResult;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;

#endregion

namespace quaralin
{
    /// <summary>
    /// All members are static, so every instance shares one set of profile data and one undo
    /// buffer.
    /// </summary>
    public class cElement
    {
        /// <summary>
        /// The undo buffer has room for 17 entries, so a valid undo slot index is 0 to 16.
        /// </summary>
        public static _uVcElement[] undo = new _uVcElement[17];
        /// <summary>
        /// Kept at the same length as undo (17), so that one index can address both arrays
        /// together.
        /// </summary>
        public static int[] undoVcRows = new int[17];
        /// <summary>
        /// Both undo positions start at slot 0 and are shared by every caller in the process.
        /// </summary>
        public static int undoMarker = 0;
        public static int undoIndex = 0;
        /// <summary>
        /// Starts enabled, so undo is available unless something turns it off.
        /// </summary>
        public static bool undoFunctionActive = true;

        public cElement()
        {
        }

        public static void init()
        {
        }

        public static void CanLoadCarry()
        {
        }

        public static void AutoUpdateCpData()
        {
        }

        public static float GetMaxElementLength()
        {
            return 0;
        }

        public static void CreateCpData()
        {
        }

        public static void CombineSmallSections()
        {
        }

        public static void AddHcSections()
        {
        }

        public static int AddHcPoint(float e, bool o)
        {
            return 0;
        }

        public static void InsertCpRow(int e)
        {
        }

        public static int DetermineRadiusSections(int e)
        {
            return 0;
        }

        public static void SaveVcData()
        {
        }

        public static void SaveVCUndo()
        {
        }

        public static void RestoreVCUndo()
        {
        }

        public static void UpdateTypePulley(float[] e, float[] o, int[] x, float[] y, int z)
        {
        }

        public static void UpdateTypeElement(float e, float o, float x, float y, float z, float @as,
            float by, int @do)
        {
        }

        public static float PulleyPrintRadius(int e)
        {
            return 0;
        }

        public static void SavePiData()
        {
        }

        public static void SaveStData(int e)
        {
        }

        public static void StraightLengthHc()
        {
        }

        public static void StraightLengthVc()
        {
        }

        public static void StartStationHc()
        {
        }

        public static void StartStationVc()
        {
        }

        public static void GetSurfaceData(string e, bool o)
        {
        }

        public static void GetSurfaceData2D()
        {
        }

        public static void CreateSfConveyorElements()
        {
        }

        public static void InitAllIdlers()
        {
        }

        public static void AutoIdlers()
        {
        }

        public static void IdlerSpacing(bool e, bool o, bool x, bool y, int z, float @as,
            float by, float @do, float @if, float @in, int @is, int on)
        {
        }

        public static void SetHeadPulley()
        {
        }

        public static void SetFirstFeeder()
        {
        }

        public static void Empty(int e)
        {
        }

        public static void LoadCarry(int e)
        {
        }

        public static void LoadInclinesOnly(int e)
        {
        }

        public static void LoadInclinesAndFlats(int e)
        {
        }

        public static void LoadLargestIncline(int e)
        {
        }

        public static void TwoLoadLargestInclines(int e)
        {
        }

        public static void FindIncline(ref int e, ref int o, int x)
        {
        }

        public static void LoadDeclines(int e)
        {
        }

        public static void LoadDeclinesAndFlats(int e)
        {
        }

        public static void LoadLargestDecline(int e)
        {
        }

        public static void TwoLoadLargestDeclines(int e)
        {
        }

        public static void FindDecline(ref int e, ref int o, int x)
        {
        }

        public static void LoadFullExceptDecline(int e)
        {
        }

        public static void LoadFullExceptIncline(int e)
        {
        }

        public static void GetElemPower(ref float[] e)
        {
        }

        public static void LoadOnMax(int e)
        {
        }

        public static void LoadOnMax(int e, float[] o)
        {
        }

        public static void LoadOnMin(int e)
        {
        }

        public static void LoadOnMin(int e, float[] o)
        {
        }

        public static void UnloadMin(int e)
        {
        }

        public static void UnloadMin(int e, float[] o)
        {
        }

        public static void UnloadMax(int e)
        {
        }

        public static void UnloadMax(int e, float[] o)
        {
        }

        public static void LoadElevationMinMax(int e)
        {
        }

        public static void LoadElevationMaxMin(int e)
        {
        }

        public static void ReverseFull(int e)
        {
        }

        public static void ReverseInclinesOnly(int e)
        {
        }

        public static void ReverseInclinesAndFlats(int e)
        {
        }

        public static void ReverseDeclines(int e)
        {
        }

        public static void ReturnSide(int e)
        {
        }

        public static void ReturnCarrySide(int e)
        {
        }

        public static void ReturnSideInclines(int e)
        {
        }

        public static void ReturnSideDeclines(int e)
        {
        }

        public static void ReturnCarryInclines(int e)
        {
        }

        public static void ReturnCarryDeclines(int e)
        {
        }

        public static void MaxRadius(int e, ref float o, ref string x)
        {
        }

        public static void MaxRadiusHC(int e, ref float o, ref string x)
        {
        }

        /// <summary>
        /// Both slope limits are static and mutable. A change here applies to every later use of
        /// these fields in the process.
        /// </summary>
        public static float maxDeclineSlope = -0.002f;
        public static float minInclineSlope = -0.015f;
    }
}
