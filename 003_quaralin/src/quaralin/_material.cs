/*
 * Holds the bulk material description: density, lump size and share, repose, internal friction and
 * surcharge angles, tonnage, loading and edge limits, a type label and an aspect ratio. Initialize
 * sets working defaults, and readwrite moves the twelve fields through a BinaryReadWrite in
 * declaration order.
 */
namespace quaralin
{ 
    public class _material
    {
        public float CEMALoadingMaxAllowable;
        public float density;
        public float edgeDistanceMinAllowable;
        public float lumpSizeMax;
        public float percentLumps;
        public float repose;
        public float internalFricitonAngle;
        public float surcharge;
        public float surchargeMaxInHorzCurve;
        public float tonnage;
        public string type;
        public float aspectRatio;

        public _material()
        {
        }

        public void Initialize()
        {
            CEMALoadingMaxAllowable = 80;
            density = 97f;
            edgeDistanceMinAllowable = 50;
            lumpSizeMax = 305f;
            percentLumps = 50f;
            repose = 33f;
            internalFricitonAngle = 35f;
            surcharge = 20f;
            surchargeMaxInHorzCurve = 10;
            tonnage = 2200;
            type = "none";
            aspectRatio = 1;
        }

        /// <summary>
        /// type is the only string, sent between tonnage and aspectRatio. Because the calls carry
        /// no names, moving any call shifts the values that follow it.
        /// </summary>
        public void readwrite(BinaryReadWrite rw, float version)
        {
            rw.rw_float(ref CEMALoadingMaxAllowable);
            rw.rw_float(ref density);
            rw.rw_float(ref edgeDistanceMinAllowable);
            rw.rw_float(ref lumpSizeMax);
            rw.rw_float(ref percentLumps);
            rw.rw_float(ref repose);
            rw.rw_float(ref internalFricitonAngle);
            rw.rw_float(ref surcharge);
            rw.rw_float(ref surchargeMaxInHorzCurve);
            rw.rw_float(ref tonnage);
            rw.rw_string(ref type);
            rw.rw_float(ref aspectRatio);
        }
    }
}
