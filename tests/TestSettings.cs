using System.Reflection;
using Xunit;

// The tests build WinForms windows and some change the working folder: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Reaches the designer's private controls and handlers, as a user's clicks would.
	/// </summary>
	static class Private
	{
		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}
	}
}
