// A short host example: it loads the plug-in's agent and does the host's part, one verb a run.
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using ZenbeNia;

static class Program
{
	/// <summary>
	/// One model and one services object are shared by every properties view and dialog created in
	/// a run, whether from show or from the dialogs that add and edit open.
	/// </summary>
	private static readonly IocModel s_model = new IocModel();
	private static readonly ApplicationServices s_services = new ApplicationServices();

	/// <summary>
	/// Windows Forms dialogs and Application.Run need the thread to be in a single-threaded
	/// apartment.
	/// </summary>
	[STAThread]
	private static int Main(string[] args)
	{
		// Only list may come without a second argument; for example "show" alone prints the usage
		// and exits with 2 before the library is initialized.
		if (args.Length == 0 || (args[0] != "list" && args.Length < 2))
		{
			Console.WriteLine("usage: Example.exe list | add INDEX | show NAME | edit NAME | validate NAME | delete NAME | dump NAME");
			return 2;
		}
		Console.WriteLine("InitializeDll: " + IocAgentVxiBridaVik.InitializeDll());
		// The finally block pairs the InitializeDll call above with UninitializeDll, whichever
		// verb ran and whatever it returned.
		try
		{
			return Run(args[0], args.Length > 1 ? args[1] : null);
		}
		finally
		{
			IocAgentVxiBridaVik.UninitializeDll();
		}
	}

	private static int Run(string verb, string name)
	{
		// The list and add verbs do not name a configured entry, so they run before the existence
		// check; add parses its argument with int.Parse, so "add x" throws a FormatException.
		if (verb == "list")
			return List();
		if (verb == "add")
			return Add(int.Parse(name));
		// A result of 0 counts as not configured. An unknown verb with an unconfigured name
		// therefore gets exit code 1 here, not the 2 given at the end.
		if (IocAgentVxiBridaVik.ValidExistingInterfaceEntry(name) == 0)
		{
			Console.WriteLine(name + " is not configured.");
			return 1;
		}
		// The entry is read once for all the verbs below; validate and delete then work by name
		// alone.
		IocAgentVxiBridaVik.ReadInterfaceEntry(name, out IocInterface read);
		switch (verb)
		{
			case "show":
				// Application.Run blocks until the window closes, and the using block then
				// disposes the form together with the view.
				using (Form window = new Form { Text = name, ClientSize = new Size(720, 690) })
				{
					IocElementPropertiesView view = read.CreateDefaultPropertiesView(s_model, s_services);
					window.Controls.Add(view);
					view.Show();
					Application.Run(window);
				}
				return 0;
			case "edit":
				// The edit works on a copy, so read stays as it was for the IsIdentical
				// comparison. Cancel, or an unchanged copy, skips UpdateInterfaceEntry.
				IocInterface copy = (IocInterface)read.MakeCopy();
				if (!Edit(copy) || copy.IsIdentical(read))
				{
					Console.WriteLine("Nothing changed.");
					return 0;
				}
				Console.WriteLine("UpdateInterfaceEntry: " + IocAgentVxiBridaVik.UpdateInterfaceEntry(name, ref copy));
				return 0;
			case "validate":
				bool valid = IocAgentVxiBridaVik.ValidateIntfSection(name, out string[] messages);
				Console.WriteLine("ValidateIntfSection: " + valid);
				foreach (string message in messages)
					Console.WriteLine("  " + message);
				// The messages are printed whatever the outcome, and an invalid section gives exit
				// code 1.
				return valid ? 0 : 1;
			case "delete":
				Console.WriteLine("DeleteInterfaceEntry: " + IocAgentVxiBridaVik.DeleteInterfaceEntry(name));
				return 0;
			case "dump":
				Console.WriteLine(read.DumpString());
				return 0;
		}
		Console.WriteLine("Unknown verb: " + verb);
		return 2;
	}

	private static int List()
	{
		Console.WriteLine("Driver: " + IocAgentVxiBridaVik.GetDriverName() + " (" + IocAgentVxiBridaVik.GetInterfaceDescription() + "), version " + IocAgentVxiBridaVik.GetVersion());
		Console.WriteLine("Configured interfaces: " + IocAgentVxiBridaVik.GetInterfaceCount());
		IocAgentVxiBridaVik.GetUnconfiguredInterfaces(out IocInterface[] unconfigured);
		Console.WriteLine("Unconfigured interfaces: " + unconfigured.Length);
		// The printed index is the value that "add INDEX" later passes to
		// GetUnconfiguredInterface.
		for (int index = 0; index < unconfigured.Length; index++)
		{
			IocInterfaceInstanceSelection selection = IocAgentVxiBridaVik.GetIocInterfaceInstanceSelection(index);
			Console.WriteLine("  [" + index + "] " + unconfigured[index].SiclInterfaceId + " for the unit at " + ((IocInterfaceVxiBridaVik)unconfigured[index]).HostName);
			Console.WriteLine("      " + selection.SelectionEntry + ": " + selection.DescriptionText);
		}
		return 0;
	}

	private static int Add(int index)
	{
		// A null result means there is no interface at that index, and the method returns 1
		// without opening a dialog.
		IocInterfaceVxiBridaVik added = IocAgentVxiBridaVik.GetUnconfiguredInterface(index);
		if (added == null)
		{
			Console.WriteLine("There is no unconfigured interface " + index + ".");
			return 1;
		}
		if (!Edit(added))
		{
			Console.WriteLine("Cancelled.");
			return 1;
		}
		int status = IocAgentVxiBridaVik.AddInterfaceEntry(added);
		// A status above 0 counts as added and prints the new id; 0 or below is reported as a
		// taken name and gives exit code 1.
		Console.WriteLine("AddInterfaceEntry: " + status + (status > 0 ? " (" + added.SiclInterfaceId + ")" : " (the name is taken)"));
		return status > 0 ? 0 : 1;
	}

	/// <summary>Shows the element's properties dialog; true when the user pressed OK.</summary>
	private static bool Edit(IocInterface element)
	{
		// The dialog works on the caller's own object, so whatever it stores there is what Add
		// passes to AddInterfaceEntry or what edit compares. Only OK returns true, so Cancel and
		// closing the window both return false.
		using (IocElementPropertiesDialog dialog = element.CreateDefaultPropertiesDialog(s_model, s_services))
		{
			dialog.DisplayDialog();
			return dialog.DialogResult == DialogResult.OK;
		}
	}
}
