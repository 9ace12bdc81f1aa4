using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Xunit;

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
			// The search covers all nested controls, and with no match the indexer throws at the
			// wrong name.
			return (T)form.Controls.Find(name, true)[0];
		}

		// Raises a control's event as Windows Forms does, so that the handlers registered for it run.
		public static void Raise(Control control, string onEvent)
		{
			// The On… methods are protected members of Control, found there so that any subclass
			// works.
			typeof(Control).GetMethod(onEvent, Private).Invoke(control, new object[] { EventArgs.Empty });
		}

		// Runs the message loop until done holds, as the running launcher would.
		public static void Until(Func<bool> done)
		{
			Stopwatch waited = Stopwatch.StartNew();
			while (!done())
			{
				Assert.True(waited.Elapsed < TimeSpan.FromSeconds(20), "timed out");
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		// Runs action, handing each window that opens meanwhile (a dialog, a message box) to answer,
		// from a timer that the window's own modal loop runs.
		public static void Answering(Action<Form> answer, Action action)
		{
			List<Form> seen = new List<Form>();
			// Windows already open are skipped, so only those the action opens get answered.
			foreach (Form form in Application.OpenForms)
			{
				seen.Add(form);
			}
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					// The collection is copied first, because answering closes forms and would
					// change it while it is walked.
					foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
					{
						if (form.Visible && !seen.Contains(form))
						{
							seen.Add(form);
							answer(form);
						}
					}
				};
				timer.Start();
				action();
			}
		}

		// Runs action, closing each message box that opens meanwhile and keeping its caption in said.
		public static void Dismissing(List<string> said, Action action)
		{
			Answering(box =>
			{
				said.Add(box.Text);
				box.Close();
			}, action);
		}
	}
}
