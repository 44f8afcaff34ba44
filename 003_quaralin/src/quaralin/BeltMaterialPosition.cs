/*
 * Two classes hold public position fields whose types are nested in MaterialLoading: a roll, a
 * belt, a material and a frame position. The HC variant adds second and third belt and material
 * positions. Each constructor delegates to Initialize, so setting up a new instance and a later
 * call to Initialize run the same code.
 */
namespace quaralin
{
    public class BeltMaterialPosition
    {
        public MaterialLoading.RollPosition RollLocation;
        public MaterialLoading.BeltPosition BeltLocation;
        public MaterialLoading.MaterialPosition MaterialLocation;
        public MaterialLoading.FramePosition FrameLocation;

        public BeltMaterialPosition()
        {
            Initialize();
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float version)
        {
        }
    }

    /// <summary>
    /// Unlike BeltMaterialPosition, this class carries three belt and material pairs that share one
    /// roll position and one frame position.
    /// </summary>
    public class BeltMaterialPositionHC
    {
        public MaterialLoading.RollPosition RollLocation;
        public MaterialLoading.BeltPosition BeltLocation;
        public MaterialLoading.MaterialPosition MaterialLocation;

        /// <summary>
        /// The second and third pairs reuse the belt and material types of the first pair and have
        /// no roll entry of their own.
        /// </summary>
        public MaterialLoading.BeltPosition SecondBeltLocation;
        public MaterialLoading.MaterialPosition SecondMaterialLocation;

        public MaterialLoading.BeltPosition ThirdBeltLocation;
        public MaterialLoading.MaterialPosition ThirdMaterialLocation;

        public MaterialLoading.FramePosition FrameLocation;

        public BeltMaterialPositionHC()
        {
            Initialize();
        }
        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float version)
        {
        }
    }
}
