/*
 * Holds transition inputs: fifteen-slot length, elevation spacing and elevation tables, a
 * five-slot elevationBeckley table, a solver choice, an equal idler spacing switch, two edge
 * safety factors and a convex-neighbour flag. Initialize builds the tables, with only slot 0
 * nonzero in the float ones (1510, 1410, -1400). readwrite transfers every table slot and then the
 * scalars.
 */
namespace quaralin
{
    public class _transition
    {
        public float[] length;
        public float[] ElevationSpacing;
        public float[] elevation;
        public int[] elevationBeckley;
        public int solverMethod;
        public bool useEqualIdlerSpacing;
        public float edgeSafetyFactorRun;
        public float edgeSafetyFactorMomentary;
        public bool transitionNextToConvex;

        public _transition()
        {
        }

        public void Initialize()
        {
            length = new float[15];
            length[0] = 1510;
            ElevationSpacing = new float[15];
            ElevationSpacing[0] = 1410;
            elevation = new float[15];
            elevation[0] = -1400;
            elevationBeckley = new int[5];
            // This loop uses elevationBeckley.Length (5), while readwrite uses a literal 5, so the
            // two agree only while the array is created with 5 slots.
            for (int i = 0; i < elevationBeckley.Length; i++)
            {
                elevationBeckley[i] = 0;
            }
            solverMethod = 0;
            useEqualIdlerSpacing = false;
            edgeSafetyFactorRun = 1;
            edgeSafetyFactorMomentary = 1;
            transitionNextToConvex = false;
        }

        public void readwrite(BinaryReadWrite rw, float version)
        {
            for (int i = 0; i < 15; i++) { rw.rw_float(ref length[i]); }
            for (int i = 0; i < 15; i++) { rw.rw_float(ref ElevationSpacing[i]); }
            for (int i = 0; i < 15; i++) { rw.rw_float(ref elevation[i]); }
            for (int i = 0; i < 5; i++) { rw.rw_int(ref elevationBeckley[i]); }
            rw.rw_int(ref solverMethod);
            rw.rw_bool(ref useEqualIdlerSpacing);
            rw.rw_float(ref edgeSafetyFactorRun);
            rw.rw_float(ref edgeSafetyFactorMomentary);
            rw.rw_bool(ref transitionNextToConvex);
        }
    }
}
