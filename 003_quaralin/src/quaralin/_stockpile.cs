/*
 * Holds inputs for stockpile runs: a radial stacker sweep (steps, angles, two lengths, height,
 * base and pullback steps), fill and reclaim angles, and material density and type. It also holds
 * a resolution with ground and top levels, ten-slot reclaim and stockpile tables, and twenty-slot
 * wall tables. Initialize allocates and zeroes the tables and sets scalar defaults. readwrite then
 * moves the scalars and every table slot through a BinaryReadWrite in declaration order.
 */
namespace quaralin
{
    public class _stockpile
    {
        // For radial stacker and reclaimer runs
        public int radialSteps;
        public float radialSweepAngle;
        public float radialConveyorAngle;
        public float radialLeng1;
        public float radialLeng2;
        public float radialHeight;
        public float radialBaseZ;
        public float radialPullbackStepDist;
        public int radialPullbackIncrements;
        public float fillAngle;
        public float reclaimAngle;
        public float materialDensity;
        public string materialType;

        public float resolution;
        public float groundLevel;
        public float topLevel;

        /// <summary>
        /// nReclaims defaults to 4 while the reclaim tables have 10 slots. readwrite sends all 10
        /// slots of each table regardless of nReclaims.
        /// </summary>
        public int nReclaims;
        public float ratHoleAngle;

        /// <summary>
        /// The seven reclaim arrays share a length of 10 and are each zeroed and transferred from
        /// slot 0 to slot 9.
        /// </summary>
        public float[] reclaimX;
        public float[] reclaimY;
        public float[] reclaimZ;
        public float[] reclaimDiam;
        public float[] reclaimLength;
        public float[] reclaimSlotAngle;
        public float[] ratholeHeight;

        public float[] stockpileX;
        public float[] stockpileY;
        public float[] stockpileHeight;
        public float[] stockpileDiameter;
        public float[] stockpileLinearDisp;

        /// <summary>
        /// The wall arrays are 20 slots long, twice the reclaim and stockpile arrays, so their
        /// Initialize and readwrite loops use a separate bound of 20.
        /// </summary>
        public float[] wallX0;
        public float[] wallY0;
        public float[] wallAngle;
        public float[] wallSlope;
        public float[] wallRadius;

        public _stockpile()
        {
        }


        public void Initialize()
        {
            radialSteps = 20;
            radialSweepAngle = 160;
            radialConveyorAngle = 30;
            radialLeng1 = 60;
            radialLeng2 = 60;
            radialHeight = 30;
            radialBaseZ = 0;
            radialPullbackStepDist = 1;
            radialPullbackIncrements = 10;
            fillAngle = 0;
            reclaimAngle = 0;
            materialDensity = 97;
            materialType = "none";

            resolution = 0.1f;
            groundLevel = 0;
            topLevel = 4;
            nReclaims = 4;
            ratHoleAngle = 0;

            // Each array is created and then zeroed slot by slot. readwrite depends on the
            // creation, because its loops index up to slot 9 (or 19 for walls) and would throw on
            // null.
            reclaimX = new float[10];
            for (int i = 0; i < 10; i++) { reclaimX[i] = 0; }
            reclaimY = new float[10];
            for (int i = 0; i < 10; i++) { reclaimY[i] = 0; }
            reclaimZ = new float[10];
            for (int i = 0; i < 10; i++) { reclaimZ[i] = 0; }
            reclaimDiam = new float[10];
            for (int i = 0; i < 10; i++) { reclaimDiam[i] = 0; }
            reclaimLength = new float[10];
            for (int i = 0; i < 10; i++) { reclaimLength[i] = 0; }
            reclaimSlotAngle = new float[10];
            for (int i = 0; i < 10; i++) { reclaimSlotAngle[i] = 0; }
            ratholeHeight = new float[10];
            for (int i = 0; i < 10; i++) { ratholeHeight[i] = 0; }

            stockpileX = new float[10];
            for (int i = 0; i < 10; i++) { stockpileX[i] = 0; }
            stockpileY = new float[10];
            for (int i = 0; i < 10; i++) { stockpileY[i] = 0; }
            stockpileHeight = new float[10];
            for (int i = 0; i < 10; i++) { stockpileHeight[i] = 0; }
            stockpileDiameter = new float[10];
            for (int i = 0; i < 10; i++) { stockpileDiameter[i] = 0; }
            stockpileLinearDisp = new float[10];
            for (int i = 0; i < 10; i++) { stockpileLinearDisp[i] = 0; }

            wallX0 = new float[20];
            for (int i = 0; i < 20; i++) { wallX0[i] = 0; }
            wallY0 = new float[20];
            for (int i = 0; i < 20; i++) { wallY0[i] = 0; }
            wallAngle = new float[20];
            for (int i = 0; i < 20; i++) { wallAngle[i] = 0; }
            wallSlope = new float[20];
            for (int i = 0; i < 20; i++) { wallSlope[i] = 0; }
            wallRadius = new float[20];
            for (int i = 0; i < 20; i++) { wallRadius[i] = 0; }
        }


        /// <summary>
        /// Stream order is 18 scalars (materialType the only string), then 70 reclaim floats, 50
        /// stockpile floats and 100 wall floats. Each array is sent whole before the next one
        /// starts.
        /// </summary>
        public void readwrite(BinaryReadWrite rw, float version)
        {
            rw.rw_int(ref radialSteps);
            rw.rw_float(ref radialSweepAngle);
            rw.rw_float(ref radialConveyorAngle);
            rw.rw_float(ref radialLeng1);
            rw.rw_float(ref radialLeng2);
            rw.rw_float(ref radialHeight);
            rw.rw_float(ref radialBaseZ);
            rw.rw_float(ref radialPullbackStepDist);
            rw.rw_int(ref radialPullbackIncrements);
            rw.rw_float(ref fillAngle);
            rw.rw_float(ref reclaimAngle);
            rw.rw_float(ref materialDensity);
            rw.rw_string(ref materialType);

            rw.rw_float(ref resolution);
            rw.rw_float(ref groundLevel);
            rw.rw_float(ref topLevel);
            // nReclaims is sent ahead of the tables but does not limit how many table slots follow
            // it.
            rw.rw_int(ref nReclaims);
            rw.rw_float(ref ratHoleAngle);

            for (int i = 0; i < 10; i++) { rw.rw_float(ref reclaimX[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref reclaimY[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref reclaimZ[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref reclaimDiam[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref reclaimLength[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref reclaimSlotAngle[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref ratholeHeight[i]); }

            for (int i = 0; i < 10; i++) { rw.rw_float(ref stockpileX[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref stockpileY[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref stockpileHeight[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref stockpileDiameter[i]); }
            for (int i = 0; i < 10; i++) { rw.rw_float(ref stockpileLinearDisp[i]); }

            for (int i = 0; i < 20; i++) { rw.rw_float(ref wallX0[i]); }
            for (int i = 0; i < 20; i++) { rw.rw_float(ref wallY0[i]); }
            for (int i = 0; i < 20; i++) { rw.rw_float(ref wallAngle[i]); }
            for (int i = 0; i < 20; i++) { rw.rw_float(ref wallSlope[i]); }
            for (int i = 0; i < 20; i++) { rw.rw_float(ref wallRadius[i]); }
        }
    }
}
