/*
 * Describes one idler type as public fields: catalog and bearing inputs, set-level life, drag and
 * geometry figures, and many per-roll arrays. bearingType is indexed by roll position, as its note
 * says. Nothing here ties nRolls, nRollsTotal or nBankingAngles to the length of any array.
 * Construction runs Initialize, and readwrite takes a BinaryReadWrite and a version, like the
 * other data classes.
 */
using Xceed.Chart.Core;
using System.Windows.Forms;

namespace quaralin
{
    public class _IdlerType
	{
        public int nRolls;
        public int nRollsTotal;
        public string name;
        public string type;
        public int cemaIndex;

        public int environmental;
        public int maintenance;
        public int bearing;
        public float operatingTemperature;
        public float ratedL10;
        public float loadRating;
        public float cilMax;
        public float k3A;
        public float k4A;
        public float k4B;
        public float k4C;
        public float bearingL10Criteria;
        public float loadCycleFactor;
        public float dynamicMaterialFactor;
        public float miscReductionFactor;
        public float operatingHoursPerWeek;
        public float verticalTolerance;
        public float vibrationFactor;
        public float shaftDeflection;

        public bool isCarry;
        public bool isUsed;
        public bool isLoaded;

        // Idler set geometry
        public string seriesName;
        /// <summary>
        /// Declared float, unlike the int nRolls, so these can hold non-whole values. They must be
        /// rounded explicitly before being used as a count or an index.
        /// </summary>
        public float rollCount;
        public float setCount;
        public float setL10Min;
        public float setL10Med;
        public float setL10percent; // at wmDesign
        public float normalLoad;
        public float setL10MaxSI;
        public float setWeight;
        public float setWK2;
        public float setRollFailuresPerYear;
        public float setMaxRPM;
        public float setMaxShaftDeflection;
        public float setMaxSpacing;
        public float setBeltLineMass;
        public float setTotalDrag;
        /// <summary>
        /// The low- and high-friction drags are separate fields beside setTotalDrag. Nothing here
        /// derives one from another, so all three must come from the same calculation to stay
        /// consistent.
        /// </summary>
        public float setTotalDrag_LowFriction;
        public float setTotalDrag_HighFriction;
        public float setcoulombFriction; // (F) Conveyor Friction Factor  this is an input
        public float setForwardTilt; // last in database
        public float averageSpacingFlat;
        public float averageSpacingConvex;
        public float wingMaxRPM;
        public float wingMaxShaftDeflection;
        public float centerMaxRPM;
        public float centerMaxShaftDeflection;
        public float L10wingMin;
        public float L10centerMin;
        public float L10wingMed;
        public float L10centerMed;
        public float L10wingPercent;
        public float L10centerPercent;
        public float L10wingZero;
        public float L10centerZero;
        public float sideGuideRollQuantityInside;
        public float sideGuideRollQuantityOutside;
        public float obv_Sp;
        public float obv_m;
        public float obv_n;
        public float obv_C123;
        public float obv_C456;
        public float gapDistance;

        public int[] bearingType; // 0-4 for five rolls.  For Carry, 0 is left and 4 is right. For Return, 0 is contact, 1 is double roller, 2 is double roller offset

        /// <summary>
        /// Per-roll data is spread over many parallel arrays rather than one record per roll.
        /// Changing the order or number of rolls means updating every one of these arrays at the
        /// same index.
        /// </summary>
        public float[] rollAngle;
        public float[] rollBearingDynamicLoadCapacity;
        public float[] rollBearingStaticLoadCapacity;
        public string[] rollBearingSeries;
        public float[] rollDiameter;  // also rollRadius for 0th element, see code...
        public float[] rollForwardTilt;
        public float[] rollDrag;
        public float[] rollEndDiskThickness;
        public float[] rollInertia;
        public float[] rollLength;
        public float[] rollRotatingMass;
        public float[] rollTotalMass; // At the time of this comment, this is never used, we can using rollRotatingMass instead
        public float[] rollBearingShaftDiameter;
        public float[] rollShaftCenterDiameter;
        public float[] rollRimThickness;
        public float[] rollMaxRPM;
        public float[] rollShaftDeflectionMax;
        public float[] rollBearingMass;
        public float[] rollBearingWidth;
        public float[] rollShaftCenterInsideDiameter;
        public float[] rollShaftSupportLength;
        public float[] rollShaftDistanceBearingToSupport;
        public float[] rollDoubleCount; // For OBV's, two idlers share one roller, so the true count of them is 2.0.
                // Not relevant for anything else, so just set the value rollDoubleCount = 1.0 for other idler types.
        public float centerRollDistance;


        public float[] rollerBearingFactor_e;
        public float[] rollBearingFactor_Y1;
        public float[] rollBearingFactor_Y2;
        public float[] rollBearingFactor_fo;


        public float edgeDistance;
        public float percentActualLoading;
        public float percentCemaLoading;



        public float[] rollFailurePerYear;
        public float[] rollBearingLifeL10median;
        public float[] rollBearingLifeL10min;
        public float[] rollBearingLifeL10Percent;
        public float[] rollBearingL10AtMaxSIAndMaxTen;

        public float[] rollLoadingMax;
        public float[] rollLoadingMedian;
        public float[] rollMaterialLoadingPercent;


        public int[] rollRimType;
        public int[] nRollDisks;

        public float[] rollPntX1;
        public float[] rollPntX2;
        public float[] rollPntX3;
        public float[] rollPntX4;
        public float[] rollPntY1;
        public float[] rollPntY2;
        public float[] rollPntY3;
        public float[] rollPntY4;

        /// <summary>
        /// This count is separate from bankingAngle and BankingAngleFrameQuantity below. Neither
        /// array is resized when it changes, so a loop up to nBankingAngles needs both arrays to be
        /// at least that long.
        /// </summary>
        public int nBankingAngles;
        public float[] bankingAngle;
        public float[] BankingAngleFrameQuantity;

        public float CemaKis;
        public float CemaKiv;
        public float CemaCiw;
        public float CemaCbi;
        public float CemaAei;

        #region Initialization

        /// <summary>
        /// Same pattern as the other data classes: all setup goes through Initialize, so a reset
        /// instance and a new one start alike.
        /// </summary>
        public _IdlerType()
        {
            Initialize();
        }

        /// <summary>
        /// Fields left unassigned keep their C# defaults. Every array in this class stays null
        /// until it is assigned, so any per-roll loop needs the arrays allocated first.
        /// </summary>
        public void Initialize()
        {
        }
        #endregion Initialization

        public void readwrite( BinaryReadWrite rw, float version)
        {
        }
    }
}
