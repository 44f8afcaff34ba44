/*
 * Gathers miscellaneous conveyor inputs: CEMA idler switches and life and load factors in carry
 * and return sets, and a group of ep-prefixed layout values with seven-slot length, height and
 * radius arrays. It also holds seven-slot tc_ option and value pairs, twelve oHLoadInputs values,
 * and stringer and flag settings. Initialize creates the arrays and sets defaults. readwrite moves
 * every field through a BinaryReadWrite in declaration order, with arrays sent one whole array at
 * a time.
 */
namespace quaralin
{
    public class _otherInputs
    {
        public bool showIdlerFrame;
        public bool useCEMAIdlerMethod;
        public int l10LoadCase; // default to 0: moving 1: fixed
        public int environmentalCEMA;
        public int maintenanceCEMA;
        public float maxIdlerOperatingTempCEMA;
        public float returnOffset;
        public float operatingHoursPerWeek;
        public float materialImpactHeight;
        /// <summary>
        /// Carry and Return fields form two parallel sets of seven. readwrite sends all seven Carry
        /// values and then all seven Return values, both in the same sub-order, starting with
        /// bearingL10Criteria and ending with vibrationFactor.
        /// </summary>
        public float bearingL10CriteriaCarry;
        public float loadCycleFactorCarry;
        public float dynamicMaterialFactorCarry;
        public float miscReductionFactorCarry;
        public float shaftDeflectionCarry;
        public float verticalToleranceCarry;
        public float vibrationFactorCarry;
        public float bearingL10CriteriaReturn;
        public float loadCycleFactorReturn;
        public float dynamicMaterialFactorReturn;
        public float miscReductionFactorReturn;
        public float shaftDeflectionReturn;
        public float verticalToleranceReturn;
        public float vibrationFactorReturn;

        /// <summary>
        /// epLength, epHeight and epRadius are all seven slots long. Initialize gives only slot 0 a
        /// nonzero default: 3048, 3048 and 999999.
        /// </summary>
        public float[] epLength;
        public float[] epHeight;
        public float[] epRadius;
        public int epRowCount;
        public int epHdLayout;
        public int epTlLayout;
        public bool epAutoUpdate;
        public float epCarrySi;
        public float epReturnSi;
        public float epPulley1;
        public float epPulley2;
        public float epPulley3;
        public float epWrap1;
        public bool epTurnover;
        public float epToLength;
        public float epDischargeHeight;
        public bool epTripper;
        public bool epTripperChute;
        public int epTripperElement;
        public int epBackstops;
        public int epBrakes;
        public float epHeadOffset;
        public float epTailOffset;
        public float epLoadPtLength;

        /// <summary>
        /// tc_Option and tc_Value have seven slots each and are sent as two separate whole arrays,
        /// options first.
        /// </summary>
        public int[] tc_Option;
        public float[] tc_Value;

        public float[] oHLoadInputs;

        public bool turnoverHasQ4Rolls;
        public bool fileChanged;

        public int lcOption;
        public bool slopeOptionBox;
        public int stringer_Type;
        public int stringer_LegHeight;
        public int stringer_LegWidth;
        public int stringer_BaseHeight;
        public int stringer_BaseWidth;


        public _otherInputs()
        {
        }

        public void Initialize()
        {
            showIdlerFrame = true;
            useCEMAIdlerMethod = false;
            l10LoadCase = 0;
            environmentalCEMA = 0;
            maintenanceCEMA = 0;
            maxIdlerOperatingTempCEMA = 0;
            returnOffset = 0;
            operatingHoursPerWeek = 84;
            materialImpactHeight = 950;
            bearingL10CriteriaCarry = 60000;
            bearingL10CriteriaReturn = 80000;

            // The arrays are created here, not in the constructor, so readwrite needs Initialize
            // to have run first. Its loops index slots 0 to 6 of these arrays (0 to 11 for
            // oHLoadInputs) and would throw on null.
            epLength = new float[7];
            epLength[0] = 3048;
            epHeight = new float[7];
            epRadius = new float[7];
            epRowCount = 2;
            epHdLayout = 0;
            epTlLayout = 0;
            epAutoUpdate = true;
            epCarrySi = 0;
            epReturnSi = 0;
            epPulley1 = 0;
            epPulley2 = 0;
            epPulley3 = 0;
            epWrap1 = 0;
            epTurnover = false;
            epToLength = 150;
            epDischargeHeight = 914;
            epTripper = false;
            epTripperChute = false;
            epTripperElement = 0;
            epBackstops = 0;
            epBrakes = 0;
            epHeadOffset = 0;
            epTailOffset = 0;
            epLoadPtLength = 0;

            tc_Option = new int[7];
            tc_Value = new float[7];
            tc_Option[0] = 1;
            tc_Value[0] = 30;

            oHLoadInputs = new float[12];
            // Each loop zeros all seven slots, and the statement after it sets slot 0. Running the
            // two in the reverse order would leave slot 0 at zero.
            for (int i = 0; i < 7; i++) { epHeight[i] = 0; } epHeight[0] = 3048;
            for (int i = 0; i < 7; i++) { epRadius[i] = 0; } epRadius[0] = 999999;
            // These loops start at 1, so tc_Option[0] = 1 and tc_Value[0] = 30, set above,
            // survive. tc_Value[1] and [2] are set after the loop for the same reason, which gives
            // tc_Value {30, 1, 2, 0, 0, 0, 0}.
            for (int i = 1; i < 7; i++) { tc_Option[i] = 0; }
            for (int i = 1; i < 7; i++) { tc_Value[i] = 0; }
            tc_Value[1] = 1;
            tc_Value[2] = 2;

            for (int i = 0; i < 12; i++) { oHLoadInputs[i] = 0; }

            dynamicMaterialFactorCarry = 1;
            dynamicMaterialFactorReturn = 1;
            miscReductionFactorCarry = 1;
            miscReductionFactorReturn = 1;
            loadCycleFactorCarry = 0;
            loadCycleFactorReturn = 0;

            shaftDeflectionCarry = 0.05f;
            shaftDeflectionReturn = 0.05f;
            verticalToleranceCarry = 0.05f;
            verticalToleranceReturn = 0.05f;
            vibrationFactorCarry = 1;
            vibrationFactorReturn = 1;

            turnoverHasQ4Rolls = false;
            fileChanged = false;
        }

        /// <summary>
        /// Stream order is 23 scalars, 21 ep array floats, 21 ep scalars, 7 tc_Option ints, 7
        /// tc_Value floats, 12 oHLoadInputs floats, 2 flags, then lcOption, slopeOptionBox and the
        /// five stringer ints. A change anywhere in this order shifts everything after it.
        /// </summary>
        public void readwrite(BinaryReadWrite e, float o)
        {
            e.rw_bool(ref showIdlerFrame);
            e.rw_bool(ref useCEMAIdlerMethod);
            e.rw_int(ref l10LoadCase);
            e.rw_int(ref environmentalCEMA);
            e.rw_int(ref maintenanceCEMA);
            e.rw_float(ref maxIdlerOperatingTempCEMA);
            e.rw_float(ref returnOffset);
            e.rw_float(ref operatingHoursPerWeek);
            e.rw_float(ref materialImpactHeight);
            e.rw_float(ref bearingL10CriteriaCarry);
            e.rw_float(ref loadCycleFactorCarry);
            e.rw_float(ref dynamicMaterialFactorCarry);
            e.rw_float(ref miscReductionFactorCarry);
            e.rw_float(ref shaftDeflectionCarry);
            e.rw_float(ref verticalToleranceCarry);
            e.rw_float(ref vibrationFactorCarry);
            e.rw_float(ref bearingL10CriteriaReturn);
            e.rw_float(ref loadCycleFactorReturn);
            e.rw_float(ref dynamicMaterialFactorReturn);
            e.rw_float(ref miscReductionFactorReturn);
            e.rw_float(ref shaftDeflectionReturn);
            e.rw_float(ref verticalToleranceReturn);
            e.rw_float(ref vibrationFactorReturn);

            for (int i = 0; i < 7; i++) { e.rw_float(ref epLength[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref epHeight[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref epRadius[i]); }
            e.rw_int(ref epRowCount);
            e.rw_int(ref epHdLayout);
            e.rw_int(ref epTlLayout);
            e.rw_bool(ref epAutoUpdate);
            e.rw_float(ref epCarrySi);
            e.rw_float(ref epReturnSi);
            e.rw_float(ref epPulley1);
            e.rw_float(ref epPulley2);
            e.rw_float(ref epPulley3);
            e.rw_float(ref epWrap1);
            e.rw_bool(ref epTurnover);
            e.rw_float(ref epToLength);
            e.rw_float(ref epDischargeHeight);
            e.rw_bool(ref epTripper);
            e.rw_bool(ref epTripperChute);
            e.rw_int(ref epTripperElement);
            e.rw_int(ref epBackstops);
            e.rw_int(ref epBrakes);
            e.rw_float(ref epHeadOffset);
            e.rw_float(ref epTailOffset);
            e.rw_float(ref epLoadPtLength);

            for (int i = 0; i < 7; i++) { e.rw_int(ref tc_Option[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref tc_Value[i]); }

            for (int i = 0; i < 12; i++) { e.rw_float(ref oHLoadInputs[i]); }

            // fileChanged travels in the stream like any other field, so the value it holds when
            // readwrite writes is the value a later read restores.
            e.rw_bool(ref turnoverHasQ4Rolls);
            e.rw_bool(ref fileChanged);

            e.rw_int(ref lcOption);
            e.rw_bool(ref slopeOptionBox);
            e.rw_int(ref stringer_Type);
            e.rw_int(ref stringer_LegHeight);
            e.rw_int(ref stringer_LegWidth);
            e.rw_int(ref stringer_BaseHeight);
            e.rw_int(ref stringer_BaseWidth);
        }
    }
}
