using System;

namespace quaralin
{
    /// <summary>
    /// Record for one horizontal curve. Every _rmu result array here starts null until allocated.
    /// </summary>
    public class _HCurve
	{
        public int element1;
        public int element2;
        public float bankingAngle;
        public float idlerSpacing;
        public int idlerType;
        public float radiusHc;
        public float radiusVc;
        public float sideGuideSpacingInside;
        public float sideGuideSpacingOutside;
        public float slopeDegrees;
        public float slopeGrade;
        public float station;
        public float trueLength;
        public string labelForReport;
        public float labelOffsetX;
        public float labelOffsetY;
        public int labelSeries;

        /// <summary>
        /// These four fields describe one loading case, the one with the highest wmMax. Update them
        /// together so they keep referring to the same case.
        /// </summary>
        public float wmMax; // Max Material Loading
        public float TPH_at_Max_wm; // TPH at Max Material Loading
        public int matType_at_Max_wm; // Material Type at Max Material Loading
        public float beltSpeed_at_Max_wm; // Belt Speed at Max Material Loading

        public float[] tensionMax_rmu;
        public float[] tensionMin_rmu;
        public float[] dispMinEmptyBelt_rmu; // 1) Sag and displacement for min belt tension and Full Belt Tension (outward, inward)
        public float[] dispMaxEmptyBelt_rmu; // 2) Sag and displacement for max belt tension and Full Belt Tension (outward, inward)
        public float[] dispMinFullBelt_rmu; // 3) Sag and displacement for min belt tension and Full Belt Tension (outward, inward)
        public float[] dispMaxFullBelt_rmu; // 4) Sag and displacement for max belt tension and Full Belt Tension (outward, inward)
        public float[] sideGuideForceMaxInside_rmu;
        public float[] sideGuideForceMaxOutside_rmu;
        public float[] surchargeAngleMax_rmu;
        public float[] edgeDistMin_rmu; //smallest distance of idlerOutsideEdge to belt edge.
        public float[] rollNormalForceMin_rmu;
        public float[] stressMin_rmu;
        public float[] stressMax_rmu;
        public float dispMaxInside;
        public float dispMaxOutside;
        public float wingInsideDisp;
        public float wingOutsideDisp;

        #region Initialization

        /// <summary>
        /// Defaults go through Initialize, so a reset record and a new one start alike.
        /// </summary>
        public _HCurve()
        {
            Initialize();
        }

        public void Initialize()
        {
        }

        #endregion Initialization

        public void readwrite(BinaryReadWrite rw, float version)
        {
        }
    }
}
