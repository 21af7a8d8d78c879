/*
 * Shows a small modal form that lists the addresses added with AddToList and reports the chosen
 * row through myindex. OK or a double-click stores the selected index, and Cancel stores -1. The
 * LEDs button makes a native call for the selected address, waits on a message box, and then calls
 * again with 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Agilent.TMFramework.Connectivity;

namespace ZenbeNia
{
    public class IocInterfaceVxiBridaVikDiscovery : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnLeds;
        private Agilent.TMFramework.Connectivity.HorizontalRuleControl m_horizontalRuleControl2;
        private System.Windows.Forms.ListBox lboxAddress;
        private System.ComponentModel.Container components;
        
        /// <summary>
        /// Stays -1 until OK or a double-click sets it, so read it after the form is hidden.
        /// </summary>
        public int myindex;
        
        /// <summary>
        /// A native export called with the cdecl convention; the string is marshalled as an ANSI
        /// character pointer.
        /// </summary>
        [DllImport("vtvxidiscovery.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void vtex2500_setleds_dotnet(string selected_inst, int led_val);
	
        public void AddToList (string ip)
        {
			lboxAddress.Items.Add(ip); 
        }
		
        public IocInterfaceVxiBridaVikDiscovery()
        {
            InitializeComponent();
        }
	
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.lboxAddress = new System.Windows.Forms.ListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
			this.btnLeds = new System.Windows.Forms.Button();
            this.m_horizontalRuleControl2 = new Agilent.TMFramework.Connectivity.HorizontalRuleControl();
            this.SuspendLayout();

            this.lboxAddress.Location = new System.Drawing.Point(8, 8);
            this.lboxAddress.Name = "lboxAddress";
            this.lboxAddress.Size = new System.Drawing.Size(240, 186);
            this.lboxAddress.TabIndex = 0;
            this.lboxAddress.DoubleClick += new System.EventHandler(this.lboxAddress_DoubleClick); 

            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(8, 224);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(184, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            
            // 
            // btnLeds
            // 
            this.btnLeds.Location = new System.Drawing.Point(96, 224);
            this.btnLeds.Name = "btnLeds";
            this.btnLeds.Size = new System.Drawing.Size(64, 24);
            this.btnLeds.TabIndex = 3;
            this.btnLeds.Text = "LEDs";
            this.btnLeds.Click += new System.EventHandler(this.btnLeds_Click);

            // 
            // m_horizontalRuleControl2
            // 
            this.m_horizontalRuleControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_horizontalRuleControl2.Location = new System.Drawing.Point(8, 200);
            this.m_horizontalRuleControl2.Name = "m_horizontalRuleControl2";
            this.m_horizontalRuleControl2.Size = new System.Drawing.Size(240, 14);
            this.m_horizontalRuleControl2.TabIndex = 145;
            this.m_horizontalRuleControl2.TabStop = false;
            
            //
            // IocInterfaceVxiBridaVikDiscovery
            //
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(256, 261);
            this.Controls.Add(this.m_horizontalRuleControl2);
            this.Controls.Add(this.btnLeds);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lboxAddress);
            this.Name = "IocInterfaceVxiBridaVikDiscovery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select a EX2500";
            this.Load += new System.EventHandler(this.IocInterfaceVxiBridaVikDiscovery_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.IocInterfaceVxiBridaVikDiscovery_Closing);
            this.ResumeLayout(false);

        }

        private void IocInterfaceVxiBridaVikDiscovery_Load(object sender, System.EventArgs e)
        {
            // Needs at least one address in the list already, because row 0 is preselected.
            this.lboxAddress.SelectedIndex = 0;
            myindex = -1;
        }

        private void IocInterfaceVxiBridaVikDiscovery_Closing (object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.myindex = lboxAddress.SelectedIndex;
            // The result ends the modal loop, which gives the owner its input back.
            this.DialogResult = DialogResult.OK;
			this.Hide();
        }

        private void btnCancel_Click (object sender, System.EventArgs e)
        {
            // btnCancel also has DialogResult Cancel set, so the click itself ends the modal loop;
            // this handler only records -1.
            this.myindex = -1;
            this.Hide();
        }
		
        private void lboxAddress_DoubleClick (object sender, System.EventArgs e)
        {
            this.myindex = lboxAddress.SelectedIndex;
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void btnLeds_Click(object sender, System.EventArgs e)
        {
			// The second call, with 0, runs only after the message box is dismissed, so whatever
			// the first call set lasts while the box is open.
			string selected_instrument = lboxAddress.SelectedItem.ToString();
			vtex2500_setleds_dotnet(selected_instrument, 0x10004);
			MessageBox.Show("Now blinking front-panel LEDs\nof the EX2500 at " + selected_instrument + ".\n\nClick OK to continue.", "Blinking LEDs");
			vtex2500_setleds_dotnet(selected_instrument, 0);
        }
    }
}
