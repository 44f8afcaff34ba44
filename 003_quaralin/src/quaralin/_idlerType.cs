/*
 * Describes one idler set: roll count, type, set-level diameter, drag, trough and wing angles,
 * side guide spacing, and CEMA-related values. It also holds two dozen seven-slot arrays with
 * per-roll geometry, bearing data and masses. Initialize allocates every array and fills the first
 * three slots to match its default of three rolls. readwrite then moves the scalars and all seven
 * slots of each array through a BinaryReadWrite, in declaration order and one whole array at a
 * time.
 */
namespace quaralin
{
    // Idler class
    public class _idlerType
    {
        /// <summary>
        /// The per-roll arrays are always seven slots long, and Initialize fills only slots 0 to 2
        /// to match this default of 3.
        /// </summary>
        public int nRolls;
        public int type;
        public float setTotalDrag;
        public float gapDistance;
        public string name;
        public float setDiameter;
        public float setShaftDiameter;
        public float setCenterAngle;
        public float setTroughAngle;
        public float setWingAngle;
        public float sideGuideSpacingInside;
        public float sideGuideSpacingOutside;
        public float setcoulombFriction;
        public float setForwardTilt;

        public string equipmentTag;
        public string commodityCode;
        public int cemaIndex; 
        public int bearingCEMA;
        public float setWeightCEMA;
        public float wk2CEMA;
        public float ilrCEMA;
        /// <summary>
        /// Each roll array is indexed by roll position 0 to 6. readwrite transfers all seven
        /// entries of every array no matter what nRolls holds, so unused slots keep their zeros (or
        /// "." in rollBearingSeries) in the stream.
        /// </summary>
        public float[] rollAngle;
        public float[] rollBearingDynamicLoadCapacity;
        public float[] rollBearingStaticLoadCapacity;
        public string[] rollBearingSeries;
        public float[] rollDiameter;
        public float[] rollDrag;
        public float[] rollEndDiskThickness;
        public float[] rollInertia;
        public float[] rollLength;
        public float[] rollRotatingMass;
        public float[] rollTotalMass;

        public float[] rollBearingShaftDiameter;
        public float[] rollShaftCenterDiameter;
        public float[] rollRimThickness;
        public float[] rollShaftCenterInsideDiameter;
        public float[] rollShaftSupportLength;
        public float[] rollShaftDistanceBearingToSupport;
        public int[] rollRimType;
        public int[] nRollDisks;

        public float[] rollBearingMass;
        public float[] rollBearingWidth;
        public float[] rollerBearingFactor_e;
        public float[] rollBearingFactor_Y1;
        public float[] rollBearingFactor_Y2;
        public float[] rollBearingFactor_fo;

        public _idlerType()
        {
        }

        /// <summary>
        /// Set-level and roll-level defaults start out agreeing: setDiameter 127 matches
        /// rollDiameter, and setTotalDrag 1.25 matches rollDrag. setShaftDiameter 35 matches
        /// rollBearingShaftDiameter, and setTroughAngle 35 matches wing rolls at -35 and 35 around
        /// a center roll at 0. They are separate fields, so editing one side later leaves the other
        /// as it was.
        /// </summary>
        public void Initialize()
        {
            nRolls = 3;
            type = 0;
            setTotalDrag = 1.25f;
            gapDistance = 5.0f;
            name = "none";
            setDiameter = 127f;
            setShaftDiameter = 35;
            setCenterAngle = 0;
            setTroughAngle = 35;
            setWingAngle = 20;
            sideGuideSpacingInside = 0;
            sideGuideSpacingOutside = 0;
            setcoulombFriction = 0;
            setForwardTilt = 0;

            equipmentTag = "-";
            commodityCode = "-";
            cemaIndex = 0;
            bearingCEMA = 0;
            setWeightCEMA = 38.224f;
            wk2CEMA = 0;
            ilrCEMA = 0;
            // Each assignment creates a new seven-element array. readwrite depends on this,
            // because its loops index slots 0 to 6 and would throw on a null or shorter array, so
            // Initialize must run before readwrite.
            rollAngle = new float[] { -35, 0, 35, 0, 0, 0, 0 };
            rollBearingDynamicLoadCapacity = new float[] { 33600, 33600, 33600, 0, 0, 0, 0 };
            rollBearingStaticLoadCapacity = new float[] { 14500, 14500, 14500, 0, 0, 0, 0 };
            rollBearingSeries = new string[] { "6207", "6207", "6207", ".", ".", ".", "." };
            rollDiameter = new float[] { 127, 127, 127, 0, 0, 0, 0 };
            rollDrag = new float[] { 1.25f, 1.25f, 1.25f, 0, 0, 0, 0 };
            rollEndDiskThickness = new float[] { 2.19f, 2.19f, 2.19f, 0, 0, 0, 0 };
            rollInertia = new float[] { 5.64e-005f, 5.64e-005f, 5.64e-005f, 0, 0, 0, 0 };
            rollLength = new float[] { 406, 406, 406, 0, 0, 0, 0 };
            rollRotatingMass = new float[] { 0.1f, 0.1f, 0.1f, 0, 0, 0, 0 };
            rollTotalMass = new float[] { 1.0f, 1.0f, 1.0f, 0, 0, 0, 0 };

            rollBearingShaftDiameter = new float[] { 35, 35, 35, 0, 0, 0, 0 };
            rollShaftCenterDiameter = new float[] { 17.5f, 17.5f, 17.5f, 0, 0, 0, 0 };
            rollRimThickness = new float[] { 2.19f, 2.19f, 2.19f, 0, 0, 0, 0 };
            rollShaftCenterInsideDiameter = new float[] { 0, 0, 0, 0, 0, 0, 0 };
            rollShaftSupportLength = new float[] { 337, 337, 337, 0, 0, 0, 0 };
            rollShaftDistanceBearingToSupport = new float[] { 15, 15, 15, 0, 0, 0, 0 };

            rollRimType = new int[] { 0, 0, 0, 0, 0, 0, 0 };
            nRollDisks = new int[] { 2,2,2,0,0,0,0 };

            rollBearingMass = new float[] { 1.07f, 1.07f, 1.07f, 0, 0, 0, 0 };
            rollBearingWidth = new float[] { 17, 17, 17, 0, 0, 0, 0 };
            rollerBearingFactor_e = new float[] { 0, 0, 0, 0, 0, 0, 0 };
            rollBearingFactor_Y1 = new float[] { 0, 0, 0, 0, 0, 0, 0 };
            rollBearingFactor_Y2 = new float[] { 0, 0, 0, 0, 0, 0, 0 };
            rollBearingFactor_fo = new float[] { 0, 0, 0, 0, 0, 0, 0 };
        }

        /// <summary>
        /// The 21 scalars go first, then 25 arrays of seven entries each, one whole array at a
        /// time: all of rollAngle, then all of rollBearingDynamicLoadCapacity, and so on, giving
        /// 175 array entries. Entries carry no names, so this order and the length of 7 are the
        /// layout; changing either shifts every value after the change.
        /// </summary>
        public void readwrite(BinaryReadWrite e, float o)
        {
            e.rw_int(ref nRolls);
            e.rw_int(ref type);
            e.rw_float(ref setTotalDrag);
            e.rw_float(ref gapDistance);
            e.rw_string(ref name);
            e.rw_float(ref setDiameter);
            e.rw_float(ref setShaftDiameter);
            e.rw_float(ref setCenterAngle);
            e.rw_float(ref setTroughAngle);
            e.rw_float(ref setWingAngle);
            e.rw_float(ref sideGuideSpacingInside);
            e.rw_float(ref sideGuideSpacingOutside);
            e.rw_float(ref setcoulombFriction);
            e.rw_float(ref setForwardTilt);

            e.rw_string(ref equipmentTag);
            e.rw_string(ref commodityCode);
            e.rw_int(ref cemaIndex);            
            e.rw_int(ref bearingCEMA);
            e.rw_float(ref setWeightCEMA);
            e.rw_float(ref wk2CEMA);
            e.rw_float(ref ilrCEMA);
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollAngle[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollBearingDynamicLoadCapacity[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollBearingStaticLoadCapacity[i]); }
            // rw_string receives the array slot by ref, so any string it assigns replaces that
            // element of rollBearingSeries in place.
            for (int i = 0; i < 7; i++) { e.rw_string(ref rollBearingSeries[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollDiameter[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollDrag[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollEndDiskThickness[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollInertia[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollLength[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollRotatingMass[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollTotalMass[i]); }

            for (int i = 0; i < 7; i++) { e.rw_float(ref rollBearingShaftDiameter[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollShaftCenterDiameter[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollRimThickness[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollShaftCenterInsideDiameter[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollShaftSupportLength[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollShaftDistanceBearingToSupport[i]); }
            for (int i = 0; i < 7; i++) { e.rw_int(ref rollRimType[i]); }
            for (int i = 0; i < 7; i++) { e.rw_int(ref nRollDisks[i]); }

            for (int i = 0; i < 7; i++) { e.rw_float(ref rollBearingMass[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollBearingWidth[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollerBearingFactor_e[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollBearingFactor_Y1[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollBearingFactor_Y2[i]); }
            for (int i = 0; i < 7; i++) { e.rw_float(ref rollBearingFactor_fo[i]); }
        }
    }
}
