/*
 * Pairs an idler type index with a material type index and keeps the speed and loading limits for
 * that pairing as plain fields. MinLoadFactor and MaxLoadFactor are stored separately from wmMin
 * and wmMax.
 */
namespace quaralin
{
    public class _MaterialIdlerSet
	{
        public float MinLoadFactor; // wmMin for log files
        public float speed;
        public float MaxLoadFactor; // wmMax for log files
        public int idlerType;
        public int materialType;
        public float wmMin;
        public float wmMax;


        #region Initialization

        public _MaterialIdlerSet()
        {
            Initialize();
        }

        public void Initialize()
        {
        }
        #endregion

        public void readwrite( BinaryReadWrite rw, float version)
        {
        }
    }
}
