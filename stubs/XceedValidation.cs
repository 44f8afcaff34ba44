// Stand-in for Xceed.Validation's provider and criteria (the maker's validation library, which can't be had).
// The program only creates them with its components container, and links none to a control.
using System.ComponentModel;

namespace Xceed.Validation
{
	public class ValidationProvider : Component
	{
		public ValidationProvider(IContainer container) { container.Add(this); }
	}

	public class DataTypeCriterion : Component
	{
		public DataTypeCriterion(IContainer container) { container.Add(this); }
	}

	public class RangeCriterion : Component { }

	public class ConstantValueCriterion : Component { }
}
