/*
 * Builds the read-only part of the properties view: text boxes for log errors, the two timeouts,
 * slot, bus address and protocol, filled from the element. UpdateDialog copies every value at
 * once, while ElementChanged updates only the box whose change id arrived. A new setting therefore
 * needs a line in both places. Values appear as ToString produces them, for example True or Vxi11.
 */
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;

namespace ZenbeNia
{
	public partial class IocInterfaceVxiBridaVikPropertiesView : Agilent.TMFramework.Connectivity.IocInterfacePropertiesView
	{
		/// <summary>
		/// ShowHelp in the main half of this class uses the same help link text.
		/// </summary>
		public override string GetHelpLinkMarkText()
		{
			return HelpConstants.InterfaceVxiBridaVikViewHelpLink;
		}
		
		public override HelpProvider GetHelpProvider()
		{
			return HelpProvider;
		}
		
		/// <summary>
		/// Casts Element to the interface type on each line, so a view built for another element
		/// type throws InvalidCastException here. Capacity comes from the first resource, which
		/// must exist.
		/// </summary>
		public override void UpdateDialog()
		{
			m_NameTextBoxControl.AttributeText	      = Element.Name;
			
			m_CapacityTextBoxControl.AttributeText    = Element.Resources[0].DeviceCapacity.ToString();
			
			// Shows True or False here, while the detail area of the main half shows localized Yes
			// or No labels for the same flag.
			m_LogTextBoxControl.AttributeText	      = ((IocInterfaceVxiBridaVik) Element).LogErrors.ToString();
			
			m_ClientDeltaTimeout.AttributeText        = ((IocInterfaceVxiBridaVik) Element).ClientDeltaSeconds.ToString();
			
			m_LanInfinityRecvTimeout.AttributeText    = ((IocInterfaceVxiBridaVik) Element).LanInfinitySeconds.ToString();
			
			m_Slot.AttributeText		              = ((IocInterfaceVxiBridaVik) Element).Slot.ToString();
			
			m_BusAddress.AttributeText	              = ((IocInterfaceVxiBridaVik) Element).BusAddress.ToString();
			
			// Shows the enum member name, for example SiclLan; the dialog's protocol box parses
			// the same names back.
			m_LanProtocol.AttributeText = ((IocInterfaceVxiBridaVik) Element).LanProtocol.ToString();
		}
		
		// Event handlers
		public override void ElementChanged( IocElementChangedArgs e )
		{
			// Works like the dialog's handler but writes to the read-only boxes. Ids without a
			// branch leave the view unchanged, so the host name and connect timeout are refreshed
			// only through UpdatePropertiesView.
			if (e.ChangeID == IocElement.InterfaceNameID)
			{
				m_NameTextBoxControl.AttributeText = ((IocElement)e.Source).Name;
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.DeviceCapacityID)
			{
				m_CapacityTextBoxControl.AttributeText = Element.Resources[0].DeviceCapacity.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.LogErrorsID)
			{
				m_LogTextBoxControl.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).LogErrors.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.ClientDeltaSecondsID)
			{
				m_ClientDeltaTimeout.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).ClientDeltaSeconds.ToString();
			}
			else if (e.ChangeID == IocInterfaceVxiBridaVik.LanInfinitySecondsID)
			{
				m_LanInfinityRecvTimeout.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).LanInfinitySeconds.ToString();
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
				m_LanProtocol.AttributeText = ((IocInterfaceVxiBridaVik)e.Source).LanProtocol.ToString();
			}
		}
		
		/// <summary>
		/// Subscribes to the client's label-width and width events, then creates six read-only
		/// boxes and adds them with their labels to m_Client.Controls; a box left out of the
		/// AddRange is never shown.
		/// </summary>
		private void InitializeComponentPrivate()
		{
			this.m_Client.AttributeLabelWidthChanged += new Agilent.TMFramework.Connectivity.AttributeLabelWidthChangedEventHandler(this.AttributeLabelWidthChanged);
			this.m_Client.AttributeWidthChanged += new Agilent.TMFramework.Connectivity.AttributeWidthChangedEventHandler(this.AttributeWidthChanged);
			
			// 
			// LogTextBox
			// 
			this.m_LogTextBoxControl = new Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl(m_Client,
			                                                                                       "LogErrors",
			                                                                                       25 - m_Client.AttributeLabelWidth,
			                                                                                       75,
			                                                                                       25);
			this.m_LogTextBoxControl.AttributeLabel = "Log Errors:";
			this.m_LogTextBoxControl.BeginUpdate();
			this.m_LogTextBoxControl.EndUpdate();

			// 
			// Client Session Timeout
			// 
			this.m_ClientDeltaTimeout = new Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl(m_Client,
			                                                                                        "ClientDeltaTimeout",
			                                                                                        150 - m_Client.AttributeLabelWidth,
			                                                                                        75,
			                                                                                        25);
			this.m_ClientDeltaTimeout.AttributeLabel = "Client Timeout (Sec):";
			this.m_ClientDeltaTimeout.BeginUpdate();
			this.m_ClientDeltaTimeout.EndUpdate();
			// 
			// Lan Infinity Recv Timeout
			// 
			this.m_LanInfinityRecvTimeout = new Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl(m_Client,
			                                                                                            "LanInfinityRecvTimeout",
			                                                                                            350 - m_Client.AttributeLabelWidth,
			                                                                                            75,
			                                                                                            25);
			this.m_LanInfinityRecvTimeout.AttributeLabel = "LAN Timeout (Sec):";
			this.m_LanInfinityRecvTimeout.BeginUpdate();
			this.m_LanInfinityRecvTimeout.EndUpdate();
			// 
			// Slot
			// 
			this.m_Slot = new Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl(m_Client,
			                                                                          "Slot",
			                                                                          450 - m_Client.AttributeLabelWidth,
			                                                                          75,
			                                                                          25);
			this.m_Slot.AttributeLabel = "Slot:";
			this.m_Slot.BeginUpdate();
			this.m_Slot.EndUpdate();
			// 
			// BusAddress
			// 
			this.m_BusAddress = new Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl(m_Client,
			                                                                                "BusAddress",
			                                                                                550 - m_Client.AttributeLabelWidth,
			                                                                                75,
			                                                                                25);
			this.m_BusAddress.AttributeLabel = "Bus Address:";
			this.m_BusAddress.BeginUpdate();
			this.m_BusAddress.EndUpdate();

			// 
			// Lan Protocol
			// 
			this.m_LanProtocol = new Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl(m_Client,
			                                                                                 "LanProtocol",
			                                                                                 400 - m_Client.AttributeLabelWidth,
			                                                                                 75,
			                                                                                 25);
			this.m_LanProtocol.AttributeLabel = "Protocol:";
			this.m_LanProtocol.BeginUpdate();
			this.m_LanProtocol.EndUpdate();

			m_Client.Controls.AddRange(new System.Windows.Forms.Control[] {
				                                                              m_LogTextBoxControl.TextBox,
				                                                              m_LogTextBoxControl.Label,
				                                                              m_Slot.TextBox,
				                                                              m_Slot.Label,
				                                                              m_ClientDeltaTimeout.TextBox,
				                                                              m_ClientDeltaTimeout.Label,
				                                                              m_LanInfinityRecvTimeout.TextBox,
				                                                              m_LanInfinityRecvTimeout.Label,
				                                                              m_BusAddress.TextBox,
				                                                              m_BusAddress.Label,
				                                                              m_LanProtocol.TextBox,
				                                                              m_LanProtocol.Label
			                                                              });
		}

		/// <summary>
		/// Each field is assigned once in InitializeComponentPrivate and is later written by
		/// UpdateDialog and ElementChanged.
		/// </summary>
		private Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl m_LogTextBoxControl;
		private Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl m_ClientDeltaTimeout;
		private Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl m_LanInfinityRecvTimeout;
		private Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl m_Slot;
		private Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl m_BusAddress;
		private Agilent.TMFramework.Connectivity.ReadOnlyTextBoxControl m_LanProtocol;
	}
}
