/*
 * Groups idler L10 calculations in one class whose public entry points are IdlerL10, IdlerL10Elm
 * and ShaftDeflection. The other methods are private, and most take an _Element, often with a
 * HorzCurve._beltLoad, as the input for one element. The class also keeps a BeltMaterialPosition
 * field named end, which IdlerL10 receives under the same name.
 */
using System.Windows.Forms;

namespace quaralin
{
    public class IdlerCalcs
    {
        /// <summary>
        /// This field has no initializer, so it stays null until something assigns it.
        /// </summary>
        BeltMaterialPosition end;
        public IdlerCalcs()
        {
        }

        /// <summary>
        /// The parameter end has the same name as the field, so inside this method end means the
        /// parameter and the field can be reached only through this.end.
        /// </summary>
        public void IdlerL10(float l10rating, int NoOfRolls, int L10, BeltMaterialPosition end)
        {
        }

        private void IdlerL10Calc(int i, _Element E, HorzCurve._beltLoad beltLoad)
        {
        }

        private void IdlerL10CalcZeroCarrying(int i, _Element E, HorzCurve._beltLoad beltLoad)
        {
        }

        private void IdlerL10CalcZeroRollSelect(_Element E, HorzCurve._beltLoad beltLoad)
        {
        }

        /// <summary>
        /// UpperIdlerL10, LowerIdlerL10 and ShockIdlerL10 share one parameter list: the lost
        /// horizontal free belt tension, the selected element and the belt load.
        /// </summary>
        private void UpperIdlerL10(float horzFreeBeltTensionLost, _Element selectedRelement, HorzCurve._beltLoad beltLoad)
        {
        }

        private void LowerIdlerL10(float horzFreeBeltTensionLost, _Element selectedRelement, HorzCurve._beltLoad beltLoad)
        {
        }

        private void ShockIdlerL10(float horzFreeBeltTensionLost, _Element selectedRelement, HorzCurve._beltLoad beltLoad)
        {
        }

        private void IdlerL10CalcDiffCarryingROll(_Element selectedRelement, int L10, HorzCurve._beltLoad beltLoad)
        {
        }

        private void IdlerL10CalcNonSpecialRolls(int i, _Element selectedRelement)
        {
        }

        private void IdlerL10CalcChunkLoading(_Element selectedRelement, int L10, int rolls, HorzCurve._beltLoad beltLoad)
        {
        }

        private void IdlerL10CalcNonSpecialLump(float lump_contribution, int i, _Element E)
        {
        }

        private float AccdC18(float TF, float Rolls, float I18)
        {
            return 0;
        }

        private float AccdD61(float CC, float C30, float C17)
        {
            return 0;
        }

        /// <summary>
        /// Unlike the private IdlerL10CalcElm, which takes only the element, this public method
        /// takes the rating, lump count, lump contribution, lump gap and roll count directly.
        /// </summary>
        public void IdlerL10Elm(int NoLumps, _Element E, float l10rating, float lump_contribution, float lumpgap, int rolls)
        {
        }

        private void IdlerL10CalcElm(_Element E)
        {
        }

        public float ShaftDeflection(float dx, float modu, float span, float loc, float dx0, float modu0, float beananumber, float wheatnumber)
        {
            return 0;
        }
    }
}
