namespace quaralin
{
    /// <summary>
    /// Horizontal curve design inputs and plot axis settings. None of the fields has an
    /// initializer, so Initialize supplies the defaults and readwrite then overwrites them from the
    /// file on load.
    /// </summary>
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

            // The plot pairs are not kept ordered. Displacement runs 0 to -8, side guide force -10
            // to -70, surcharge angle 30 to 10 and edge distance 300 to 80, so code reading them
            // must not assume Min < Max.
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
        /// The same call sequence both reads and writes, so the order of these calls is the file
        /// layout. Reordering, inserting or removing a call shifts every later value in existing
        /// project files.
        /// </summary>
        public void readwrite(BinaryReadWrite e, float o)
        {
            e.rw_bool(ref hasHorizontalCurves);
            e.rw_float(ref sideGuideForceMax);
            e.rw_float(ref sideGuideDistance);
            e.rw_float(ref beltIderFrictionRatio);
            e.rw_float(ref materialFollowFactor);
            e.rw_float(ref surchargeAngleLimit);
            e.rw_float(ref beltTroughability);

            e.rw_bool(ref showWarning);
            e.rw_bool(ref showTensionRange);
            e.rw_bool(ref labelAtTop);
            e.rw_int(ref tensionLabelOffset);
            e.rw_int(ref numberTPHDivisions);
            e.rw_int(ref calculationMethod);
            e.rw_int(ref tensionTypeSelect);
            e.rw_float(ref baIncrement);
            e.rw_float(ref targetDisplacement);
            e.rw_float(ref maxBankAngleFull);
            e.rw_float(ref maxBankAngleEmpty);
            e.rw_float(ref beltMassRatio);

            // The twelve plot limits are saved as well, so axis settings travel with the project.
            e.rw_float(ref plotDispMin);
            e.rw_float(ref plotDispMax);
            e.rw_float(ref plotSideGuideForceMin);
            e.rw_float(ref plotSideGuideForceMax);
            e.rw_float(ref plotIdlerForceMin);
            e.rw_float(ref plotIdlerForceMax);
            e.rw_float(ref plotCableStressMin);
            e.rw_float(ref plotCableStressMax);
            e.rw_float(ref plotSurchargeAngleMin);
            e.rw_float(ref plotSurchargeAngleMax);
            e.rw_float(ref plotMaterialEdgeDistMin);
            e.rw_float(ref plotMaterialEdgeDistMax);
        }
    }
}
