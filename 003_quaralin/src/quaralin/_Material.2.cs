/*
 * Holds one material's properties as public fields, set up by Initialize on construction and
 * passed with a version to readwrite. Nothing checks ranges or units, so values such as density
 * are kept exactly as assigned.
 */
namespace quaralin
{
    public class _Material
	{
        public float density;
        public float lumpSizeMax;
        public float percentLumps;
        public float surcharge;
        public float tonnage;
        public float internalFricitonAngle;
        public string type;
        public bool isUsed;
        public float aspectRatio;

        #region Initialization

        public _Material()
        {
            Initialize();
        }

        public void Initialize()
        {
        }

        #endregion Initialization

        public void readwrite( BinaryReadWrite rw, float version)
        {
        }
    }
}
