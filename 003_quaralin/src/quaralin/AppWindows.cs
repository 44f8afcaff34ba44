using System.Windows.Forms;

namespace quaralin
{
	// The windows that AppState's static constructor builds. Each one is only created there; no
	// member of them is used yet, so they hold nothing beyond the Form they are.
	public class _iSize : Form { }
	public class _iProject : Form { }
	public class _iMaterialTakeup : Form { }
	public class _iIdler : Form { }
	public class _iMotor : Form { }
	public class _oGeneral : Form { }
	public class _iElement : Form { }
	public class _iElementControls : Form { }
	public class _oProfile : Form { }
	public class _iElementContainer : Form { }
	public class iLayouts : Form { }
	public class _oMain : Form { }
	public class _oReport : Form { }
	public class HorizontalCurvePlotForm : Form { }
	public class _helpForm : Form { }
	public class _oLoadOnOff : Form { }
	public class _OverhungLoad : Form { }
	public class _oRtfView : Form { }
}
