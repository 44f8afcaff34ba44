/*
 * Holds the settings for horizontal curve analysis: limits on side guide force, surcharge angle
 * and bank angle, display and label switches, calculation choices, and min/max pairs for plots.
 * The empty constructor leaves every field at its C# default, and Initialize loads the working
 * defaults. readwrite moves all thirty-one fields through a BinaryReadWrite in one fixed order.
 * Calling Initialize after readwrite would replace the values readwrite just brought in.
 */
namespace quaralin
{
    public class _horzCurveParameters
    {

        public bool hasHorizontalCurves;
        public float sideGuideForceMax;
        public float sideGuideDistance;
        public float beltIderFrictionRatio;
        public float materialFollowFactor;
        public float surchargeAngleLimit;
        public float beltTroughability;

        public bool showWarning;
        public bool showTensionRange;
        public bool labelAtTop;
        public int tensionLabelOffset;
        public int numberTPHDivisions;
        public int calculationMethod;
        public int tensionTypeSelect;
        public float baIncrement;
        public float targetDisplacement;
        public float maxBankAngleFull;
        public float maxBankAngleEmpty;
        public float beltMassRatio;

        public float plotDispMin;
        public float plotDispMax;
        public float plotSideGuideForceMin;
        public float plotSideGuideForceMax;
        public float plotIdlerForceMin;
        public float plotIdlerForceMax;
        public float plotCableStressMin;
        public float plotCableStressMax;
        public float plotSurchargeAngleMin;
        public float plotSurchargeAngleMax;
        public float plotMaterialEdgeDistMin;
        public float plotMaterialEdgeDistMax;

        public _horzCurveParameters()
        {
        }

        /// <summary>
        /// Assigns every one of the thirty-one fields, so calling it on an object that readwrite
        /// has already filled discards those values.
        /// </summary>
        public void Initialize()
        {
            hasHorizontalCurves = false;
            sideGuideForceMax = 30;
            sideGuideDistance = 5;
            beltIderFrictionRatio = 2;
            materialFollowFactor = 1.5f;
            surchargeAngleLimit = 30;
            beltTroughability = 0.5f;

            showWarning = true;
            showTensionRange = false;
            labelAtTop = false;
            tensionLabelOffset = 200;
            numberTPHDivisions = 10;
            calculationMethod = 0;
            tensionTypeSelect = 0;
            baIncrement = 1;
            targetDisplacement = 2;
            maxBankAngleFull = 12;
            maxBankAngleEmpty = 7.5f;
            beltMassRatio = 5;

            // Several pairs default with Min numerically above Max: plotDispMin 0 over plotDispMax
            // -8, plotSurchargeAngleMin 30 over 10, and plotMaterialEdgeDistMin 300 over 80.
            // Nothing here orders a pair, so code reading them cannot assume Min is the smaller
            // number.
            plotDispMin = 0;
            plotDispMax = -8;
            plotSideGuideForceMin = -10;
            plotSideGuideForceMax = -70;
            plotIdlerForceMin = 80;
            plotIdlerForceMax = 130;
            plotCableStressMin = 50;
            plotCableStressMax = 90;
            plotSurchargeAngleMin = 30;
            plotSurchargeAngleMax = 10;
            plotMaterialEdgeDistMin = 300;
            plotMaterialEdgeDistMax = 80;
        }

        /// <summary>
        /// The rw_ calls pass no field names, so the order of calls is the only thing that pairs
        /// each stored value with a field. The calls follow the declaration order in three groups.
        /// Adding, removing or reordering a call moves every value after it, and each field must
        /// keep the same rw_ kind (bool, int or float) for a stream to come back into the same
        /// fields.
        /// </summary>
        public void readwrite(BinaryReadWrite rw, float version)
        {
            rw.rw_bool(ref hasHorizontalCurves);
            rw.rw_float(ref sideGuideForceMax);
            rw.rw_float(ref sideGuideDistance);
            rw.rw_float(ref beltIderFrictionRatio);
            rw.rw_float(ref materialFollowFactor);
            rw.rw_float(ref surchargeAngleLimit);
            rw.rw_float(ref beltTroughability);

            rw.rw_bool(ref showWarning);
            rw.rw_bool(ref showTensionRange);
            rw.rw_bool(ref labelAtTop);
            rw.rw_int(ref tensionLabelOffset);
            rw.rw_int(ref numberTPHDivisions);
            rw.rw_int(ref calculationMethod);
            rw.rw_int(ref tensionTypeSelect);
            rw.rw_float(ref baIncrement);
            rw.rw_float(ref targetDisplacement);
            rw.rw_float(ref maxBankAngleFull);
            rw.rw_float(ref maxBankAngleEmpty);
            rw.rw_float(ref beltMassRatio);

            rw.rw_float(ref plotDispMin);
            rw.rw_float(ref plotDispMax);
            rw.rw_float(ref plotSideGuideForceMin);
            rw.rw_float(ref plotSideGuideForceMax);
            rw.rw_float(ref plotIdlerForceMin);
            rw.rw_float(ref plotIdlerForceMax);
            rw.rw_float(ref plotCableStressMin);
            rw.rw_float(ref plotCableStressMax);
            rw.rw_float(ref plotSurchargeAngleMin);
            rw.rw_float(ref plotSurchargeAngleMax);
            rw.rw_float(ref plotMaterialEdgeDistMin);
            rw.rw_float(ref plotMaterialEdgeDistMax);
        }
    }
}
