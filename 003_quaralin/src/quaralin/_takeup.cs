/*
 * Holds takeup settings: movement and tension values, a type code, reeving ratios, a splice
 * tension method, cable data, and winch, tag and code strings. Initialize sets defaults, and
 * readwrite moves the seventeen fields through a BinaryReadWrite in declaration order.
 * UpdateOldTakeupTypes renumbers type for version numbers below 267.
 */
namespace quaralin
{
    public class _takeup
    {
        public float clearance;
        public float displacement;
        public float hysteresis;
        public float tension;
        public float preTension;
        public int type;
        public int reevingRatio;
        public int reevingRatio_X;
        public int reevingRatio_Y;
        public int spliceTensionMethod;

        public float cableDiameter;
        public float cableSF;
        public int cableType;
        public float cableSheaveDiameter;
        public string winchType;
        public string equipmentTag;
        public string commodityCode;

        public _takeup()
        {
        }

        public void Initialize()
        {
            clearance = 76.2f;
            displacement = 614;
            hysteresis = 0;
            tension = 0;
            preTension = 50.0e3f;
            type = 0;
            reevingRatio = 2;
            reevingRatio_X = 2;
            reevingRatio_Y = 1;
            spliceTensionMethod = 0;

            cableDiameter = 12.7f;
            cableSF = 4;
            cableType = 0;
            cableSheaveDiameter = 610;
            winchType = "None";
            equipmentTag = "-";
            commodityCode = "-";
        }

        /// <summary>
        /// Changes only type, so it has an effect only when called after type holds the value read
        /// in. Version 250 with type 1 gives 2, and version 250 with type 2 gives 3. Version 264
        /// with type 2 stays 2, since only versions below 262 remap it, and version 267 or higher
        /// changes nothing.
        /// </summary>
        public void UpdateOldTakeupTypes(float version)
        {
            if (version < 267.0f)  // new takeups were added before this version
            { 
                // Each type is remapped once: a file older than 262 with type 1 ends as 2, and
                // with type 2 as 3.
                if (type == 1) // HEA1->HEA3
                {
                    type = 2;
                }  

                else if (version < 262)
                {
                    if (type == 2)  // old HHA3-> HHA4
                    {
                        type = 3;
                    }
                }
            }
        }


        /// <summary>
        /// The order is five floats, then five ints with type first among them, then the cable
        /// float, float, int and float, then three strings. Moving any call shifts every value
        /// after it.
        /// </summary>
        public void readwrite(BinaryReadWrite rw, float version)
        {
            rw.rw_float(ref clearance);
            rw.rw_float(ref displacement);
            rw.rw_float(ref hysteresis);
            rw.rw_float(ref tension);
            rw.rw_float(ref preTension);
            rw.rw_int(ref type);
            rw.rw_int(ref reevingRatio);
            rw.rw_int(ref reevingRatio_X);
            rw.rw_int(ref reevingRatio_Y);
            rw.rw_int(ref spliceTensionMethod);

            rw.rw_float(ref cableDiameter);
            rw.rw_float(ref cableSF);
            rw.rw_int(ref cableType);
            rw.rw_float(ref cableSheaveDiameter);
            rw.rw_string(ref winchType);
            rw.rw_string(ref equipmentTag);
            rw.rw_string(ref commodityCode);

        }
    }
}
