/*
 * Integer code sets that stand in for enumerations: emergency stop modes, analysis methods,
 * horizontal curve methods, motor drives, edition levels, DXF text alignment, drawing colors,
 * conveyor kinds, control scenarios and brake ramps. Each set is a class of plain int constants
 * rather than an enum, so the compiler accepts any int where these codes are expected and does not
 * check the range. ColorPalette also holds a DXF paragraph-break string.
 */
using System;
using System.Windows.Forms;

namespace quaralin
{
  public class EmergencyStop
  {
    public const int drift = 0;
    public const int brakeConstant = 1;
    public const int brakeProportional = 2;
  }
  public class AnalysisType
  {
    /// <summary>
    /// The numbers do not follow the order of the declarations: CEMA7th is 4 after OBV 2 and DIN 3,
    /// and Jonkers and Pipe jump to 10 and 11, so the values give no ordering between methods.
    /// </summary>
    public const int CEMA = 0;
    public const int CEMA6th = 1;
    public const int CEMA7th = 4;
    public const int OBV = 2;
    public const int DIN = 3;
    public const int Jonkers = 10;
    public const int Pipe = 11;
  }
  public class HorzCurveAnalysisType
  {
    public const int CEMA = 0;
    public const int GrimmerKessler = 1;
    public const int Quaralin = 2;
  }
  public class MotorType
  {
    public const int VFD = 0;
    public const int SquirrelCage = 1;
    public const int FluidCoupling = 2;
    public const int WoundRotorMotor = 3;
    /// <summary>
    /// VFD_NoRegen takes the next free code, 4, instead of sitting beside VFD.
    /// </summary>
    public const int VFD_NoRegen = 4;
  }
  public class Version
  {
    public const int Demo = 0;
    public const int Basic = 1;
    public const int Plus = 2;
    public const int Gold = 3;
    public const int Dynamic = 4;
    public const int Quaralin = 5;
  }
  public class dxf_alignment
  {
    /// <summary>
    /// Codes 1 to 9 match the DXF MTEXT attachment points, going row by row from top to bottom and
    /// left to right within each row.
    /// </summary>
    public const int Top_Left = 1;
    public const int Top_Center = 2;
    public const int Top_Right = 3;
    public const int Mid_Left = 4;
    public const int Mid_Center = 5;
    public const int Mid_Right = 6;
    public const int Bot_Left = 7;
    public const int Bot_Center = 8;
    public const int Bot_Right = 9;
  }
  public class ColorPalette
  {
    /// <summary>
    /// The escaped literal gives a backslash followed by P, the MTEXT paragraph break.
    /// </summary>
    public const string lineFeed = "\\P";
    /// <summary>
    /// The integers from here on are drawing color indices, listed in no numeric order.
    /// </summary>
    public const int black = 0;
    public const int Red = 1;
    public const int yellow = 2;
    public const int green = 3;
    public const int cyan = 4;
    public const int blue = 5;
    public const int magneta = 6;
    public const int white = 7;
    public const int grey = 9;
    public const int brown = 34;
    public const int orangeRed = 20;
    public const int orange = 30;
    public const int brownLight = 32;
    public const int purple = 190;
    public const int lavendar = 200;
    public const int gray20 = 254;
    public const int gray40 = 253;
    public const int gray60 = 252;
    public const int gray80 = 251;
    public const int brick = 242;
    public const int olive = 219;
    public const int greenLight = 60;
    public const int lightBlue = 140;
  }
  public class conveyorType
  {
    public const int troughed = 0;
    public const int pocket = 1;
    public const int pipe = 2;
    public const int feeder = 3;
  }
  public class ControlType
  {
    /// <summary>
    /// ControlSummaryType uses the same codes 0 to 2, while code 3 is abtStart here and abnormal
    /// there.
    /// </summary>
    public const int oStop = 0;
    public const int eStop = 1;
    public const int start = 2;
    public const int abtStart = 3;
  }
  public class ControlSummaryType
  {
    public const int oStop = 0;
    public const int eStop = 1;
    public const int start = 2;
    public const int abnormal = 3;
  }
  public class BrakeRampType
  {
    public const int none = 0;
    public const int constantTorque = 1;
    public const int linearTorqueRamp = 2;
    public const int linearVelocityRamp = 3;
    public const int constantTorque_MIT = 4;
    public const int rampTorque_MIT = 5;
    public const int rampOrConstantTorque_MIT = 6;
    public const int proportionalWithDigital = 7;
    public const int twoStep = 8;
    public const int digitalProportional = 9;
    public const int twoPropotionalRamps = 10;
    public const int propotionalSLRamps = 11;
    /// <summary>
    /// The release ramps start at 101, kept apart from the stopping ramps numbered 0 to 11.
    /// </summary>
    public const int linearRelaseTorqueRamp = 101;
    public const int proportionalReleaseRamp = 102;
  }
}
