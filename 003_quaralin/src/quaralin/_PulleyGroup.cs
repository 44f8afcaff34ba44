/*
 * Stores a pulley group's name, plot bounds and ten label positions, and moves them through
 * BinaryReadWrite in a fixed order.
 */
namespace quaralin
{
    public class _PulleyGroup
    {
        public string name;
        public float minX = 0;
        public float maxX = 1;
        public float minY = 0;
        public float maxY = 1;
        public float[] pulleyLabelX;
        public float[] pulleyLabelY;

        public _PulleyGroup()
        {
        }

        public void Initialize()
        {
            pulleyLabelX = new float[10];
            pulleyLabelY = new float[10];
            // Stacks default labels at X = 1, 0.05 apart, starting at 0.1; label 9 sits at 0.55.
            for (int i = 0; i < 10; i++) { pulleyLabelX[i] = 1; pulleyLabelY[i] = 0.1f + i * 0.05f; }
        }

        public void readwrite(BinaryReadWrite rw, float version)
        {
            name = rw.readString(name);
            minX = rw.readFloat(minX);
            maxX = rw.readFloat(maxX);
            minY = rw.readFloat(minY);
            maxY = rw.readFloat(maxY);
            pulleyLabelX = rw.readFloatArray(pulleyLabelX);
            pulleyLabelY = rw.readFloatArray(pulleyLabelY);
        }
    }
}
