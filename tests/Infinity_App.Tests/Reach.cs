using System;
using System.Reflection;
using System.Windows.Forms;

namespace ZENVALIX.Tests
{
	// The forms' members are private, as the designer writes them: tests reach them by name.
	internal static class Reach
	{
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Private).GetValue(owner);
		}

		public static T Control<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		// Raises a control's event as Windows Forms does, so that the handlers registered for it run.
		public static void Raise(Control control, string onEvent)
		{
			typeof(Control).GetMethod(onEvent, Private).Invoke(control, new object[] { EventArgs.Empty });
		}
	}
}
