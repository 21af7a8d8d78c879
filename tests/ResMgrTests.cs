/*
 * Checks that a resource lookup fills its argument into the format text, and that an unknown key
 * yields six question marks.
 */
using Xunit;

namespace ZenbeNia.Tests
{
	public class ResMgrTests
	{
		[Fact]
		public void PresentKeyIsFormattedAndMissingKeyGivesQuestionMarks()
		{
			Assert.Equal("LAN-to-VXI gateway at 10.0.0.5", ResMgr.GetString(ResMgr.InstanceSelectionEntry, "10.0.0.5"));
			Assert.Equal("Yes", ResMgr.GetString(ResMgr.YesLabel));
			Assert.Equal("??????", ResMgr.GetString("NoSuchKey"));
		}
	}
}
