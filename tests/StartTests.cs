/*
 * Tests a first run with nothing set up. The welcome message is answered No; afterwards the
 * install stays marked new, the refresh and moon timers stay off, and the title names no place.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace ColorCombo.Tests
{
	[TestFixture]
	public class StartTests : FormTest
	{
		[Test]
		public void FirstRunShowsWelcomeAndLeavesSetupOpen()
		{
			string text = null;
			Answer(m => { text = ((Messages)m).myText; m.DialogResult = DialogResult.No; });
			NewForm().Show();
			Until(() => text != null && !Field<Messages>(form, "_messages").Visible);
			StringAssert.StartsWith("This is the first time using Weather Center!", text);
			Assert.IsTrue(settings.NewInstall);
			Assert.IsFalse(form.timer1.Enabled);
			Assert.IsFalse(form.MoonTimer.Enabled);
			Assert.AreEqual("Weather Center - ", form.Text);
		}
	}
}
