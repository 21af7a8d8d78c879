using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenbeNia.Tests
{
	/// <summary>Drives modal windows: one step a timer tick, each on the topmost visible form.</summary>
	public sealed class Ui : IDisposable
	{
		private readonly Queue<Action<Form>> m_steps;
		private readonly Timer m_timer = new Timer { Interval = 100 };
		private Exception m_failure;
		private int m_ticks;

		public Ui(params Action<Form>[] steps)
		{
			m_steps = new Queue<Action<Form>>(steps);
			m_timer.Tick += Tick;
			m_timer.Start();
		}

		public static Form Top => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);

		public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

		public static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";

		/// <summary>A step runs as a posted message, so a window it opens does not stop the ticks.</summary>
		private void Tick(object sender, EventArgs e)
		{
			Form top = Top;
			if (++m_ticks > 100)
				Fail(new TimeoutException("The window was left waiting."));
			else if (top != null && m_steps.Count > 0)
			{
				Action<Form> step = m_steps.Dequeue();
				top.BeginInvoke((Action)(() => Run(step, top)));
			}
		}

		private void Run(Action<Form> step, Form top)
		{
			try
			{
				step(top);
			}
			catch (Exception failure)
			{
				Fail(failure);
			}
		}

		private void Fail(Exception failure)
		{
			m_failure = m_failure ?? failure;
			m_steps.Clear();
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				form.Close();
		}

		/// <summary>Stops the steps and throws what a step threw; every step must have run.</summary>
		public void Dispose()
		{
			m_timer.Dispose();
			if (m_failure != null)
				throw new Exception("A step failed", m_failure);
			Assert.Empty(m_steps);
		}
	}
}
