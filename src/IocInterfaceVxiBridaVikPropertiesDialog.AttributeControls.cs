/*
 * Builds the editable attribute controls of the interface properties dialog, reads them back into
 * the element when the form is accepted, and keeps them in step with element change notices.
 * AcceptForm checks the five number boxes, mirrors edited values to their twins, and writes the
 * settings either from the boxes or from a fixed fallback set. It then checks the name and returns
 * false to keep the dialog open. OnCommand sends Accept to ProcessAutoDiscover when finding is
 * enabled, which fills the host, slot, bus and protocol controls from a discovery engine or from a
 * synchronous framework discovery. CancelForm reloads the controls from the element, which drops
 * any edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;

namespace ZenbeNia
{
	public partial class IocInterfaceVxiBridaVikPropertiesDialog : Agilent.TMFramework.Connectivity.IocInterfacePropertiesDialog
	{
		
		public override void DisplayDialog()
		{
			// Resets the nIterations counter before each modal showing; ApplicationService is
			// passed as the owner window.
			nIterations = 0;
			this.ShowDialog (ApplicationService);
		}
		
		public override string GetSynopsisText()
		{
			// The synopsis comes from the localized resource table through ResMgr, and a missing
			// entry shows as question marks.
			return ResMgr.GetString (ResMgr.DialogSynopsis);
		}
		
		public override string GetHelpLinkMarkText()
		{
			return HelpConstants.InterfaceVxiBridaVikDialogHelpLink;
		}
		
		public override HelpProvider GetHelpProvider()
		{
			return HelpProvider;
		}
		
		
		/// <summary>
		/// Returns false for a bad number or a bad name, and the order of checks matters. The
		/// number check runs before anything is written to the element, but a bad name is found
		/// only after the settings have already been written.
		/// </summary>
		public override bool AcceptForm()
		{
			IocInterfaceVxiBridaVik element
				= (IocInterfaceVxiBridaVik) Element;

			// A number box that holds no number is reported before anything is written, and the
			// dialog stays open.
			decimal number;
			foreach (TextBoxControl box in new TextBoxControl[] { m_OpcConnectionTimeout, m_ClientDelta, m_LanTimeout, m_Slot, m_BusAddress })
			{
				if (!Decimal.TryParse(box.AttributeText, out number))
				{
					// The field's label, minus its trailing colon, names the field in the message;
					// for example "Slot:" becomes "Slot".
					MessageBox.Show(this, "Please enter a valid number for " + box.AttributeLabel.TrimEnd(':'), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
			}

			// A value edited in this half goes to its twin in the first half, which UpdateIocElement
			// writes back after this method.
			if (m_HostTextBoxControl.AttributeText != element.HostName) m_hostnameIpAddressControl.HostnameIpAddress = m_HostTextBoxControl.AttributeText;
			// bool.Parse accepts only True or False, in any letter case; any other combo text
			// throws FormatException.
			if (m_LogComboBoxControl.AttributeText != element.LogErrors.ToString()) m_logErrorsCheckBox.Checked = bool.Parse(m_LogComboBoxControl.AttributeText);
			if (m_OpcConnectionTimeout.AttributeText != element.ConnectTimeoutMs.ToString()) m_lanTimeoutsControl.ConnectTimeout = (int)Decimal.Parse(m_OpcConnectionTimeout.AttributeText);
			if (m_ClientDelta.AttributeText != element.ClientDeltaSeconds.ToString()) m_lanTimeoutsControl.ClientDeltaTimeout = (int)Decimal.Parse(m_ClientDelta.AttributeText);
			if (m_LanTimeout.AttributeText != element.LanInfinitySeconds.ToString()) m_lanTimeoutsControl.LanMaxTimeout = (int)Decimal.Parse(m_LanTimeout.AttributeText);

			// An empty protocol selection switches to the fixed fallback values below instead of
			// reading the boxes.
			if (m_ProtocolComboBoxControl.AttributeText != "")
			{
				// capacity remains at hardcoded 255

				element.LogErrors = bool.Parse(m_LogComboBoxControl.AttributeText);
				
				// Parsed through Decimal and then truncated, so "20.9" becomes 20.
				element.ClientDeltaSeconds = (int)Decimal.Parse (m_ClientDelta.AttributeText);
				// Each of these setters raises OnElementChanged, so ElementChanged in this class
				// writes the same value back into its control during the assignment.
				element.LanInfinitySeconds = (int)Decimal.Parse (m_LanTimeout.AttributeText);
				
				// Cast to short before widening back to int; values outside -32768..32767 throw
				// OverflowException.
				element.Slot = (short)Decimal.Parse(m_Slot.AttributeText);
				
				element.BusAddress = (short)Decimal.Parse(m_BusAddress.AttributeText);
				
				// Case is ignored, so "vxi11" selects Vxi11. A name that is not a member throws
				// ArgumentException here, outside the try block further down.
				element.LanProtocol = (IocInterfaceVxiBridaVik.Protocol)Enum.Parse(typeof(IocInterfaceVxiBridaVik.Protocol), m_ProtocolComboBoxControl.AttributeText, true);
			}
			else
			{
				// LogErrors false, 15 and 20 differ from the element's initial values (true, 25
				// and 120), so a later MergeElement treats them as set. Slot 0, BusAddress 0 and
				// Auto equal their initial values and still count as unset.
				element.LogErrors = false;
				// Capacity is changed only on this path; the branch above leaves it as it was.
				element.DeviceCapacity = 16;
				element.ClientDeltaSeconds = 15;
				element.LanInfinitySeconds = 20;
				element.Slot = 0;
				element.BusAddress = 0; 
				element.LanProtocol = IocInterfaceVxiBridaVik.Protocol.Auto;
			}

			// Host name and connection timeout are written on both paths, after the number check
			// has ensured that the timeout text parses.
			HostName = m_HostTextBoxControl.AttributeText;
			OpcConnectionTimeout = m_OpcConnectionTimeout.AttributeText;
			element.HostName = HostName;
			element.ConnectTimeoutMs =(int)Decimal.Parse(OpcConnectionTimeout);

			// The warning does not return false, so acceptance goes on to the name check with an
			// empty host name.
			if(FindEnabled && (HostName == ""))
			{
				MessageBox.Show(this, "Please enter a valid Host Name/IP Address" ,"Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			try
			{
				// A parsable name is stored on the element and passed to SetNewName. Otherwise the
				// box is reset to the current name and an ArgumentException is thrown, so both
				// failures share the handler below.
				if (m_NameTextBoxControl.IsParsable())
				{
					element.Name = m_NameTextBoxControl.AttributeText;
					SetNewName (element.Name);
				}
				else
				{
					m_NameTextBoxControl.AttributeText = Element.Name;
					throw new ArgumentException();
				}
			}
			catch (ArgumentException)
			{
				// Any ArgumentException raised inside the try ends here with the ParseLabel.Error
				// message and a false return; the settings written above stay on the element.
				DisplayLocalException ("ParseLabel.Error", DialogCaption,
				                       MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Shows the help-available indication for the control that raised the event, but only when
		/// a help provider exists.
		/// </summary>
		private void HelpAvailable (IocHelpAvailableArgs e)
		{
			if (GetHelpProvider() != null)
				GetHelpProvider().ShowHelpAvailable (e.SourceControl, this);
		}
		
		public override void OnHelpRequest (IocHelpRequestArgs e)
		{
		}

		/// <summary>
		/// Accept and Cancel are handled here without calling base.OnCommand; only other commands
		/// reach the base class.
		/// </summary>
		public override void OnCommand( IocCommandArgs e )
		{	
			if (e.Command ==  CommandID.Accept)
			{
				// Discovery runs only when finding is enabled and the search is not by host name.
				// Afterwards, a SelectedIndex other than -1 copies that OpcServers entry into the
				// host box.
				if (FindEnabled && !SearchByHostName)
				{
					ProcessAutoDiscover ();
					if (SelectedIndex != -1)
					{
						m_HostTextBoxControl.AttributeText = OpcServers[SelectedIndex];
					}
				}
            }
			else if (e.Command == CommandID.Cancel)
			{
				// Without FindEnabled, a Cancel command does nothing here. With it, the result is
				// set, the form is closed and then disposed, so this dialog object cannot be shown
				// again.
				if (FindEnabled)
				{
					DialogResult = DialogResult.Cancel;
					this.Close();
					Dispose();
				}
			}
			else
			{
				base.OnCommand (e);
			}
    }
		
		public override void OnEvent(object obj, IocEventArgs e)
		{
		}
		
		//
		// IocElement event handlers
		//

		public override void ElementChanged( IocElementChangedArgs e )
		{
			// Each change id refreshes only its own control from the event source; an id without a
			// branch here changes nothing.
			if (e.ChangeID == IocElement.InterfaceNameID)
			{
				m_NameTextBoxControl.AttributeText = ((IocElement)e.Source).Name;
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.DeviceCapacityID)
			{
				// Capacity is read from the element's first resource rather than from e.Source, so
				// Element must have at least one resource.
				m_CapacityTextBoxControl.AttributeText = Element.Resources[0].DeviceCapacity.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.LogErrorsID)
			{
				m_LogComboBoxControl.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).LogErrors.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.ClientDeltaSecondsID)
			{
				m_ClientDelta.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).ClientDeltaSeconds.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.LanInfinitySecondsID)
			{
				m_LanTimeout.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).LanInfinitySeconds.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.SlotID)
			{
				m_Slot.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).Slot.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.BusAddressID)
			{
				m_BusAddress.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).BusAddress.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.WinsockProtocolID)
			{
				m_ProtocolComboBoxControl.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).LanProtocol.ToString();
			}
		}

		public override void Draw (Graphics graphics)
		{
			base.Draw(graphics);
		} 

		public override void CancelForm()
		{
			// Reloads every control from the element, so edits made before cancelling are
			// discarded.
			UpdatePropertiesDialog();
		}

		/// <summary>
		/// Creates the editable controls on m_Client, and each one appears only after it is added
		/// to m_Client.Controls at the end. Every first number is a constant minus
		/// m_Client.AttributeLabelWidth; for example, with a label width of 60 the host box gets 30
		/// and the Slot box gets 390.
		/// </summary>
		private void InitializeComponentPrivate()
		{
			// 
			// HostNameTextBoxControl
			// 
			this.m_HostTextBoxControl = new Agilent.TMFramework.Connectivity.TextBoxControl(m_Client,
			                                                                                "HostName",
			                                                                                90 - m_Client.AttributeLabelWidth,
			                                                                                410,
			                                                                                20);
			this.m_HostTextBoxControl.AttributeLabel = "Host Name:";
			this.m_HostTextBoxControl.BeginUpdate();
			this.m_HostTextBoxControl.EndUpdate();
			// 
			// OpcConnectionTimeout
			// 
			this.m_OpcConnectionTimeout = new Agilent.TMFramework.Connectivity.TextBoxControl(m_Client,
			                                                                                  "OpcConnectionTimeout",
			                                                                                  250 - m_Client.AttributeLabelWidth,
			                                                                                  200,
			                                                                                  20);
			this.m_OpcConnectionTimeout.AttributeLabel = "OPC Connection Timeout (ms):";
			this.m_OpcConnectionTimeout.BeginUpdate();
			this.m_OpcConnectionTimeout.EndUpdate();
			//
			// ClientDelta
			//
			this.m_ClientDelta = new Agilent.TMFramework.Connectivity.TextBoxControl(m_Client,
			                                                                         "ClientDelta",
			                                                                         150 - m_Client.AttributeLabelWidth,
			                                                                         50,
			                                                                         20);
			this.m_ClientDelta.AttributeLabel = "Client Timeout (Sec):";
			this.m_ClientDelta.BeginUpdate();
			this.m_ClientDelta.EndUpdate();
			// 
			// LanTimeout
			// 
			this.m_LanTimeout = new Agilent.TMFramework.Connectivity.TextBoxControl(m_Client,
			                                                                        "LanTimeout",
			                                                                        350 - m_Client.AttributeLabelWidth,
			                                                                        50,
			                                                                        20);
			this.m_LanTimeout.AttributeLabel = "LAN Timeout (Sec):";
			this.m_LanTimeout.BeginUpdate();
			this.m_LanTimeout.EndUpdate();
			// 
			// Slot
			// 
			this.m_Slot = new Agilent.TMFramework.Connectivity.TextBoxControl(m_Client,
			                                                                  "Slot",
			                                                                  450 - m_Client.AttributeLabelWidth,
			                                                                  50,
			                                                                  20);
			this.m_Slot.AttributeLabel = "Slot:";
			this.m_Slot.BeginUpdate();
			this.m_Slot.EndUpdate();
			// 
			// BusAddress
			// 
			this.m_BusAddress = new Agilent.TMFramework.Connectivity.TextBoxControl(m_Client,
			                                                                        "BusAddress",
			                                                                        550 - m_Client.AttributeLabelWidth,
			                                                                        50,
			                                                                        20);
			this.m_BusAddress.AttributeLabel = "Bus Address:";
			this.m_BusAddress.BeginUpdate();
			this.m_BusAddress.EndUpdate();
			// 
			// ProtocolComboBox
			// 
			this.m_ProtocolComboBoxControl = new Agilent.TMFramework.Connectivity.ComboBoxControl(m_Client,
			                                                                                      "Protocol",
			                                                                                      500 - m_Client.AttributeLabelWidth,
			                                                                                      200,
			                                                                                      36);
			this.m_ProtocolComboBoxControl.AttributeLabel = "Protocol:";
			this.m_ProtocolComboBoxControl.BeginUpdate();
			// DropDownList style lets the user pick only from the list and never type free text;
			// AcceptForm passes the picked text to Enum.Parse.
			this.m_ProtocolComboBoxControl.ComboBoxDropDownStyle = Agilent.TMFramework.Connectivity.ComboBoxControl.ComboBoxDropDownStyleValues.DropDownList;
			this.m_ProtocolComboBoxControl.EndUpdate();

			// 
			// LogCommandComboBox
			// 
			this.m_LogComboBoxControl = new Agilent.TMFramework.Connectivity.ComboBoxControl(m_Client,
			                                                                                 "Log Errors",
			                                                                                 690 - m_Client.AttributeLabelWidth,
			                                                                                 50,
			                                                                                 36);
			this.m_LogComboBoxControl.AttributeLabel = "Log Errors:";
			this.m_LogComboBoxControl.BeginUpdate();
			// This list is also pick-only, and AcceptForm passes its text to bool.Parse.
			this.m_LogComboBoxControl.ComboBoxDropDownStyle = Agilent.TMFramework.Connectivity.ComboBoxControl.ComboBoxDropDownStyleValues.DropDownList;
			this.m_LogComboBoxControl.EndUpdate();

			// 
			// AutoDiscoveryButtonControl
			// 
			this.m_AutoDiscover = new Agilent.TMFramework.Connectivity.ButtonControl (m_Client,
			                                                                          "AutoDiscover",
			                                                                          (500 - m_Client.AttributeLabelWidth),
			                                                                          40,
			                                                                          80);
			this.m_AutoDiscover.EmbeddedLabel = "Auto Discover";
			this.m_AutoDiscover.BeginUpdate();
			// The button gets a new ToolTip object, but its text is not set in this method.
			this.m_AutoDiscover.Tooltip = new ToolTip ();
			this.m_AutoDiscover.EndUpdate();
			
			// Put stuff into m_Client.Controls.
			m_Client.Controls.AddRange(new System.Windows.Forms.Control[] {
				                                                              m_ProtocolComboBoxControl.ComboBox,
				                                                              m_ProtocolComboBoxControl.Label,
				                                                              m_LogComboBoxControl.ComboBox,
				                                                              m_LogComboBoxControl.Label,
				                                                              m_AutoDiscover.Button
			                                                              });
			
			
			// Each box is added together with its label; a control left out of these lists is
			// created but never shown.
			m_Client.Controls.AddRange(new System.Windows.Forms.Control[] {
				                                                              m_HostTextBoxControl.TextBox,
				                                                              m_HostTextBoxControl.Label,
				                                                              m_OpcConnectionTimeout.TextBox,
				                                                              m_OpcConnectionTimeout.Label,
				                                                              m_ClientDelta.TextBox,
				                                                              m_ClientDelta.Label,
				                                                              m_LanTimeout.TextBox,
				                                                              m_LanTimeout.Label,
				                                                              m_Slot.TextBox,
				                                                              m_Slot.Label,
				                                                              m_BusAddress.TextBox,
				                                                              m_BusAddress.Label
			                                                              });
		}
		
		/// <summary>
		/// Picks one of three outcomes from the engine's device count. With 0 devices a message is
		/// shown; with 1, that device's values are copied into the boxes; with more, framework
		/// discovery runs on a throwaway element. If the engine is not available, only a message is
		/// shown and no box changes.
		/// </summary>
		private void ProcessAutoDiscover ()
		{
			AutoDiscoveryEngine AutoD = new AutoDiscoveryEngine();
			if (AutoD.AutoDiscoverAvailable())
			{
				AutoD.AutoDiscover();
				// ReturnNoOfDevices is called once per comparison, so the engine is asked twice
				// when the count is not 0.
				if(AutoD.ReturnNoOfDevices() == 0)
				{
					MessageBox.Show ("No Devices were found. Please verify that the devices are connected and Try again ", "AutoDiscoverVxi");
				}	
				else if(AutoD.ReturnNoOfDevices() == 1)
				{
					// DevInfo is dynamic, so its members are bound at run time. A missing member,
					// or a value that is not a string being assigned to AttributeText, throws
					// RuntimeBinderException.
					dynamic DevInfo = AutoD.ReturnDevices(1);
					m_HostTextBoxControl.AttributeText      = DevInfo.IPAddress;
					m_OpcConnectionTimeout.AttributeText    = DevInfo.OPCConnectTimeout;
					m_Slot.AttributeText					= DevInfo.Slot;
                    m_BusAddress.AttributeText				= DevInfo.BusAddress;
					m_ProtocolComboBoxControl.AttributeText = DevInfo.Protocol;
				}
				else
				{
					// Create a dummy interface element to pass into discover s.
					IocInterfaceVxiBridaVik element = new IocInterfaceVxiBridaVik();
					
					// Call discover passing the dummy interface element (this.Element for other
					// vendor names) and 1 for the DeviceDiscoveryCapabilitiesKind parameter.
					// This executes in a synchronous mode: the next statement does not execute
					// until after discover is completed
					ModelAdviserActionsException exception = new ModelAdviserActionsException (ApplicationService);
					exception.RaiseErrorIfModelNotAvailable = false;
					element.ElementServices.Model.Advisor.ParentWindow = this;
					element.ElementServices.Model.Advisor.SynchronousIoDiscoveryProgressIndicatorEnabled = true;
					element.ElementServices.Model.Advisor.PerformDevices (exception);

					// From the dummy interface element, loop through the interface's child
					// device elements and load their ip addresses into the dialog (VENDORNAME)
					// Properties dialog's ListView control as subitems of a master item.
					if (element.DevicesCount > 0)
					{
						// Every device overwrites the same four boxes, so only the last device's
						// values remain; with three devices, the boxes show the third. The
						// connection timeout box is not touched on this path.
						for (int i = 0; i < element.Devices.Count;  ++i)
						{
							IocDevice device = element.Devices[i];
							m_HostTextBoxControl.AttributeText = device.ResourceName;
							m_Slot.AttributeText = device.Slot.ToString();
							m_BusAddress.AttributeText = device.BusAddress.ToString();
							m_ProtocolComboBoxControl.AttributeText = device.Protocol;
						}

						// The collected exceptions are shown only when at least one device was
						// found.
						DisplayExceptions (exception, this.DialogCaption);
					}
				}
			}
			else
			{
				MessageBox.Show ("This Functionality is not available without the Auto Discovery Engine installed ", "AutoDiscoverVxi");
			}
		}

		/// <summary>
		/// These editable controls are created in InitializeComponentPrivate; AcceptForm reads them
		/// and ElementChanged writes them.
		/// </summary>
		private ComboBoxControl m_LogComboBoxControl;
		private ComboBoxControl m_ProtocolComboBoxControl;
		private TextBoxControl m_HostTextBoxControl;
		private TextBoxControl m_OpcConnectionTimeout;
		private TextBoxControl m_ClientDelta;
		private TextBoxControl m_LanTimeout;
		private TextBoxControl m_Slot;
		private TextBoxControl m_BusAddress;
		private ButtonControl  m_AutoDiscover;
	}
}
