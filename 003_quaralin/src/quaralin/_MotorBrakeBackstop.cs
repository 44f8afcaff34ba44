/*
 * Links an element number to motor, brake and backstop index slots, plus a type code and a title,
 * as plain public fields. Nothing here checks that the indexes agree with m1brk2bs3_Type.
 */
namespace quaralin
{
    public class _MotorBrakeBackstop
	{
        public int elementNumber;
        public int motorIndex;
        public int brakeIndex;
        public int backstopIndex;
        public int elmType;
        public int m1brk2bs3_Type;
        public string title;

        #region Initialization

        public _MotorBrakeBackstop()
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
