/*
 * Holds the help-topic keys that the properties dialog and the properties view return for help
 * lookup.
 */
namespace ZenbeNia
{
	internal sealed class HelpConstants
	{
		public const string InterfaceVxiBridaVikDialogHelpLink	= "LAN-VXI interface: changing properties";
		public const string InterfaceVxiBridaVikViewHelpLink		= "LAN-VXI interface properties";
	}
}
