// Stand-in for the host application's framework: the result of an interface's connection test.
namespace Agilent.TMFramework.Connectivity.ApplicationUtilities
{
	public enum TestStatus
	{
		Ok,
		Warning,
		Error
	}
}
