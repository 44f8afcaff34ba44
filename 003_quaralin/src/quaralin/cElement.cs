/*
 * Declares one class of static members: shared undo state for Vc rows, two slope limits, and a set
 * of element and load-case entry points. As the bodies stand, each void method does nothing, each
 * value-returning one returns zero, and no ref argument is changed, so no call affects the static
 * fields. The fields therefore keep their initial values unless a caller changes them.
 */
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Xceed.Chart.Standard;
using Xceed.Grid;
using DialogResult = System.Windows.Forms.DialogResult;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;

namespace quaralin
{
    /// <summary>
    /// The instance constructor does nothing and every other member is static, so all state is
    /// shared process-wide, whether or not an instance is created.
    /// </summary>
    public class cElement
    {
        /// <summary>
        /// The undo and undoVcRows arrays both have 17 slots, so any slot index that is valid in
        /// one is also valid in the other.
        /// </summary>
        public static _uVcElement[] undo = new _uVcElement[17];
        public static int[] undoVcRows = new int[17];
        /// <summary>
        /// Both counters start at zero and, being static, keep their values for the life of the
        /// process.
        /// </summary>
        public static int undoMarker = 0;
        public static int undoIndex = 0;
        /// <summary>
        /// This flag starts true, and no method in this class reads it.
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

        /// <summary>
        /// Returns 0 whatever data is loaded, so a caller comparing lengths against it sees zero.
        /// </summary>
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

        /// <summary>
        /// Ignores both arguments and returns 0 for every call.
        /// </summary>
        public static int AddHcPoint(float a, bool b)
        {
            return 0;
        }

        public static void InsertCpRow(int index)
        {
        }

        /// <summary>
        /// Returns 0 for any index, including negative or out-of-range values, because the index is
        /// never used.
        /// </summary>
        public static int DetermineRadiusSections(int index)
        {
            return 0;
        }

        public static void SaveVcData()
        {
        }

        /// <summary>
        /// SaveVCUndo and RestoreVCUndo leave the undo arrays, undoMarker and undoIndex exactly as
        /// they were.
        /// </summary>
        public static void SaveVCUndo()
        {
        }

        public static void RestoreVCUndo()
        {
        }

        public static void UpdateTypePulley(float[] a, float[] b, int[] c, float[] d, int e)
        {
        }

        public static void UpdateTypeElement(float a, float b, float c, float d, float e, float f,
            float g, int h)
        {
        }

        /// <summary>
        /// Returns 0 for any index.
        /// </summary>
        public static float PulleyPrintRadius(int index)
        {
            return 0;
        }

        public static void SavePiData()
        {
        }

        public static void SaveStData(int index)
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

        public static void GetSurfaceData(string a, bool b)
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

        public static void IdlerSpacing(bool a, bool b, bool c, bool d, int e, float f,
            float g, float h, float i, float j, int k, int l)
        {
        }

        public static void SetHeadPulley()
        {
        }

        public static void SetFirstFeeder()
        {
        }

        public static void Empty(int index)
        {
        }

        public static void LoadCarry(int index)
        {
        }

        public static void LoadInclinesOnly(int index)
        {
        }

        public static void LoadInclinesAndFlats(int index)
        {
        }

        public static void LoadLargestIncline(int index)
        {
        }

        public static void TwoLoadLargestInclines(int index)
        {
        }

        /// <summary>
        /// Both ref arguments come back holding whatever the caller passed in, and c is ignored.
        /// </summary>
        public static void FindIncline(ref int a, ref int b, int c)
        {
        }

        public static void LoadDeclines(int index)
        {
        }

        public static void LoadDeclinesAndFlats(int index)
        {
        }

        public static void LoadLargestDecline(int index)
        {
        }

        public static void TwoLoadLargestDeclines(int index)
        {
        }

        /// <summary>
        /// As with FindIncline, a and b are returned unchanged.
        /// </summary>
        public static void FindDecline(ref int a, ref int b, int c)
        {
        }

        public static void LoadFullExceptDecline(int index)
        {
        }

        public static void LoadFullExceptIncline(int index)
        {
        }

        /// <summary>
        /// The caller's array reference and its contents are left as passed, since values is never
        /// assigned or written.
        /// </summary>
        public static void GetElemPower(ref float[] values)
        {
        }

        public static void LoadOnMax(int index)
        {
        }

        /// <summary>
        /// Each overload pair, such as LoadOnMax with and without a values array, behaves
        /// identically, because neither form uses its arguments.
        /// </summary>
        public static void LoadOnMax(int index, float[] values)
        {
        }

        public static void LoadOnMin(int index)
        {
        }

        public static void LoadOnMin(int index, float[] values)
        {
        }

        public static void UnloadMin(int index)
        {
        }

        public static void UnloadMin(int index, float[] values)
        {
        }

        public static void UnloadMax(int index)
        {
        }

        public static void UnloadMax(int index, float[] values)
        {
        }

        public static void LoadElevationMinMax(int index)
        {
        }

        public static void LoadElevationMaxMin(int index)
        {
        }

        public static void ReverseFull(int index)
        {
        }

        public static void ReverseInclinesOnly(int index)
        {
        }

        public static void ReverseInclinesAndFlats(int index)
        {
        }

        public static void ReverseDeclines(int index)
        {
        }

        public static void ReturnSide(int index)
        {
        }

        public static void ReturnCarrySide(int index)
        {
        }

        public static void ReturnSideInclines(int index)
        {
        }

        public static void ReturnSideDeclines(int index)
        {
        }

        public static void ReturnCarryInclines(int index)
        {
        }

        public static void ReturnCarryDeclines(int index)
        {
        }

        /// <summary>
        /// b and c keep the caller's values on return. MaxRadiusHC below behaves the same way.
        /// </summary>
        public static void MaxRadius(int a, ref float b, ref string c)
        {
        }

        public static void MaxRadiusHC(int a, ref float b, ref string c)
        {
        }

        /// <summary>
        /// Both slope limits are negative: -0.002 and -0.015. As public static fields, any caller
        /// can reassign them for every later user.
        /// </summary>
        public static float maxDeclineSlope = -0.002f;
        public static float minInclineSlope = -0.015f;
    }
}
