using System;

using System.Windows.Forms; // Control Events, Float Window, etc
using System.Drawing; // Colors

namespace quaralin
{
    // Define a Type to Contain Mouse Status Information
    public class MouseInput
    {
        public int DragStartX;
        public int DragStartY;

        // Mouse Positions :)
        public int ClickX;
        public int ClickY;

        public int ClickX0;
        public int ClickY0;

        public int moveX;
        public int moveY;

        // Zoom Box ?
        public int zoomBoxX1 = 0;
        public int zoomBoxX2 = 0;
        public int zoomBoxY1 = 0;
        public int zoomBoxY2 = 0;

        // Boolean Status :)
        public Boolean orbitMode = false;
    }

    // Create a 'safe' enumerated type
    public static class MouseMoveMode // This will allow us to check MoveMode using int values :)
    {
        /// <summary>
        /// These values run 1 to 8 in sequence and are not bit flags: zoom | None gives 3, the same
        /// as zoomBox_Drawing. None is 1, so an unset int of 0 matches no mode.
        /// </summary>
        public const int None = 1; // 001
        public const int zoom = 2; // 010
        public const int zoomBox_Drawing = 3; // 011
        public const int zoomBox_MouseUp = 4; // 100
        public const int orbitXY = 5; // 101
        public const int orbitX = 6; // 110
        public const int orbitY = 7; // 111
        public const int orbitZ = 8;
    }
}
