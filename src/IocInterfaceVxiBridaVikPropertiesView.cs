/*
 * Builds the main part of the properties view. The designer method lays out the read-only summary
 * and detail controls from the class's resources. The constructor that takes an element also
 * creates the attribute controls, stores the element and registers a help file.
 * UpdatePropertiesView fills the title, description and detail boxes from the element.
 * UpdateDetailedView shows the detail controls only while DetailedView is true, and the more and
 * less buttons flip that flag. One button opens the device's web page built from the host name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;

namespace ZenbeNia
{
	/// <summary>
	/// Summary description for IocInterfaceVxiBridaVikPropertiesView.
	/// </summary>
	public partial class IocInterfaceVxiBridaVikPropertiesView : Agilent.TMFramework.Connectivity.IocInterfacePropertiesView
		{
        #region Fields

		/// <summary>
		/// Position, size, text and visibility of these designer-created controls come from the
		/// resource file in InitializeComponent, so layout changes belong in the resources.
		/// </summary>
		private System.Windows.Forms.TextBox m_connectTimeoutTextBox;
		private System.Windows.Forms.TextBox m_infiniteTimeoutTextBox;
		private System.Windows.Forms.Label m_timeoutDeltaLabel;
		private System.Windows.Forms.Label m_connectTimeoutLabel;
		private Agilent.TMFramework.Connectivity.AutoDiscoverControl m_autoDiscoverControl;
		private System.Windows.Forms.Label m_logicalUnitLabel;
		private System.Windows.Forms.TextBox m_siclNameTextBox;
		private System.Windows.Forms.Label m_siclNameLabel;
		private System.Windows.Forms.Label m_visaNameLabel;
		private System.Windows.Forms.TextBox m_logicalUnitTextBox;
		private System.Windows.Forms.TextBox m_timeoutDeltaTextBox;
		private System.Windows.Forms.Label m_infiniteTimeoutLabel;
		private System.Windows.Forms.TextBox m_visaNameTextBox;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label m_serverTimeoutUnitsLabel;
		private System.Windows.Forms.Button m_lessButton;
		private System.Windows.Forms.Button m_moreButton;
		private System.Windows.Forms.Label m_serverTimeoutUnitsLabel1;
		private System.Windows.Forms.Label m_serverTimeoutUnitsLabel2;
		private System.Windows.Forms.Label m_logErrorsLabel;
		private System.Windows.Forms.Label m_logErrorsField;
		private System.Windows.Forms.Label m_hostnameLabel;
		private System.Windows.Forms.TextBox m_hostnameTextBox;
		private Agilent.TMFramework.Connectivity.HorizontalRuleControl m_horizontalRuleControl1;
		private Agilent.TMFramework.Connectivity.HorizontalRuleControl m_horizontalRuleControl2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button m_vxiweb;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing field for Element.
        /// </summary>
        protected IocInterfaceVxiBridaVik m_IocInterfaceVxiBridaVik;
        #endregion

        #region Initialization

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IocInterfaceVxiBridaVikPropertiesView));
			this.m_connectTimeoutTextBox = new System.Windows.Forms.TextBox();
			this.m_infiniteTimeoutTextBox = new System.Windows.Forms.TextBox();
			this.m_timeoutDeltaLabel = new System.Windows.Forms.Label();
			this.m_connectTimeoutLabel = new System.Windows.Forms.Label();
			this.m_autoDiscoverControl = new Agilent.TMFramework.Connectivity.AutoDiscoverControl();
			this.m_logicalUnitLabel = new System.Windows.Forms.Label();
			this.m_siclNameTextBox = new System.Windows.Forms.TextBox();
			this.m_siclNameLabel = new System.Windows.Forms.Label();
			this.m_visaNameLabel = new System.Windows.Forms.Label();
			this.m_logicalUnitTextBox = new System.Windows.Forms.TextBox();
			this.m_timeoutDeltaTextBox = new System.Windows.Forms.TextBox();
			this.m_infiniteTimeoutLabel = new System.Windows.Forms.Label();
			this.m_visaNameTextBox = new System.Windows.Forms.TextBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_serverTimeoutUnitsLabel = new System.Windows.Forms.Label();
			this.m_lessButton = new System.Windows.Forms.Button();
			this.m_moreButton = new System.Windows.Forms.Button();
			this.m_serverTimeoutUnitsLabel1 = new System.Windows.Forms.Label();
			this.m_serverTimeoutUnitsLabel2 = new System.Windows.Forms.Label();
			this.m_logErrorsLabel = new System.Windows.Forms.Label();
			this.m_logErrorsField = new System.Windows.Forms.Label();
			this.m_hostnameLabel = new System.Windows.Forms.Label();
			this.m_hostnameTextBox = new System.Windows.Forms.TextBox();
			this.m_horizontalRuleControl1 = new Agilent.TMFramework.Connectivity.HorizontalRuleControl();
			this.m_horizontalRuleControl2 = new Agilent.TMFramework.Connectivity.HorizontalRuleControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.m_vxiweb = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_connectTimeoutTextBox
			// 
			this.m_connectTimeoutTextBox.AccessibleDescription = resources.GetString("m_connectTimeoutTextBox.AccessibleDescription");
			this.m_connectTimeoutTextBox.AccessibleName = resources.GetString("m_connectTimeoutTextBox.AccessibleName");
			this.m_connectTimeoutTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_connectTimeoutTextBox.Anchor")));
			this.m_connectTimeoutTextBox.AutoSize = ((bool)(resources.GetObject("m_connectTimeoutTextBox.AutoSize")));
			this.m_connectTimeoutTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_connectTimeoutTextBox.BackgroundImage")));
			this.m_connectTimeoutTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_connectTimeoutTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_connectTimeoutTextBox.Dock")));
			this.m_connectTimeoutTextBox.Enabled = ((bool)(resources.GetObject("m_connectTimeoutTextBox.Enabled")));
			this.m_connectTimeoutTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_connectTimeoutTextBox.Font")));
			this.m_connectTimeoutTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_connectTimeoutTextBox.ImeMode")));
			this.m_connectTimeoutTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_connectTimeoutTextBox.Location")));
			this.m_connectTimeoutTextBox.MaxLength = ((int)(resources.GetObject("m_connectTimeoutTextBox.MaxLength")));
			this.m_connectTimeoutTextBox.Multiline = ((bool)(resources.GetObject("m_connectTimeoutTextBox.Multiline")));
			this.m_connectTimeoutTextBox.Name = "m_connectTimeoutTextBox";
			this.m_connectTimeoutTextBox.PasswordChar = ((char)(resources.GetObject("m_connectTimeoutTextBox.PasswordChar")));
			this.m_connectTimeoutTextBox.ReadOnly = true;
			this.m_connectTimeoutTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_connectTimeoutTextBox.RightToLeft")));
			this.m_connectTimeoutTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_connectTimeoutTextBox.ScrollBars")));
			this.m_connectTimeoutTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_connectTimeoutTextBox.Size")));
			this.m_connectTimeoutTextBox.TabIndex = ((int)(resources.GetObject("m_connectTimeoutTextBox.TabIndex")));
			this.m_connectTimeoutTextBox.TabStop = false;
			this.m_connectTimeoutTextBox.Text = resources.GetString("m_connectTimeoutTextBox.Text");
			this.m_connectTimeoutTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_connectTimeoutTextBox.TextAlign")));
			this.toolTip.SetToolTip(this.m_connectTimeoutTextBox, resources.GetString("m_connectTimeoutTextBox.ToolTip"));
			this.m_connectTimeoutTextBox.Visible = ((bool)(resources.GetObject("m_connectTimeoutTextBox.Visible")));
			this.m_connectTimeoutTextBox.WordWrap = ((bool)(resources.GetObject("m_connectTimeoutTextBox.WordWrap")));
			// 
			// m_infiniteTimeoutTextBox
			// 
			this.m_infiniteTimeoutTextBox.AccessibleDescription = resources.GetString("m_infiniteTimeoutTextBox.AccessibleDescription");
			this.m_infiniteTimeoutTextBox.AccessibleName = resources.GetString("m_infiniteTimeoutTextBox.AccessibleName");
			this.m_infiniteTimeoutTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_infiniteTimeoutTextBox.Anchor")));
			this.m_infiniteTimeoutTextBox.AutoSize = ((bool)(resources.GetObject("m_infiniteTimeoutTextBox.AutoSize")));
			this.m_infiniteTimeoutTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_infiniteTimeoutTextBox.BackgroundImage")));
			this.m_infiniteTimeoutTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_infiniteTimeoutTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_infiniteTimeoutTextBox.Dock")));
			this.m_infiniteTimeoutTextBox.Enabled = ((bool)(resources.GetObject("m_infiniteTimeoutTextBox.Enabled")));
			this.m_infiniteTimeoutTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_infiniteTimeoutTextBox.Font")));
			this.m_infiniteTimeoutTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_infiniteTimeoutTextBox.ImeMode")));
			this.m_infiniteTimeoutTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_infiniteTimeoutTextBox.Location")));
			this.m_infiniteTimeoutTextBox.MaxLength = ((int)(resources.GetObject("m_infiniteTimeoutTextBox.MaxLength")));
			this.m_infiniteTimeoutTextBox.Multiline = ((bool)(resources.GetObject("m_infiniteTimeoutTextBox.Multiline")));
			this.m_infiniteTimeoutTextBox.Name = "m_infiniteTimeoutTextBox";
			this.m_infiniteTimeoutTextBox.PasswordChar = ((char)(resources.GetObject("m_infiniteTimeoutTextBox.PasswordChar")));
			this.m_infiniteTimeoutTextBox.ReadOnly = true;
			this.m_infiniteTimeoutTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_infiniteTimeoutTextBox.RightToLeft")));
			this.m_infiniteTimeoutTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_infiniteTimeoutTextBox.ScrollBars")));
			this.m_infiniteTimeoutTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_infiniteTimeoutTextBox.Size")));
			this.m_infiniteTimeoutTextBox.TabIndex = ((int)(resources.GetObject("m_infiniteTimeoutTextBox.TabIndex")));
			this.m_infiniteTimeoutTextBox.TabStop = false;
			this.m_infiniteTimeoutTextBox.Text = resources.GetString("m_infiniteTimeoutTextBox.Text");
			this.m_infiniteTimeoutTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_infiniteTimeoutTextBox.TextAlign")));
			this.toolTip.SetToolTip(this.m_infiniteTimeoutTextBox, resources.GetString("m_infiniteTimeoutTextBox.ToolTip"));
			this.m_infiniteTimeoutTextBox.Visible = ((bool)(resources.GetObject("m_infiniteTimeoutTextBox.Visible")));
			this.m_infiniteTimeoutTextBox.WordWrap = ((bool)(resources.GetObject("m_infiniteTimeoutTextBox.WordWrap")));
			// 
			// m_timeoutDeltaLabel
			// 
			this.m_timeoutDeltaLabel.AccessibleDescription = resources.GetString("m_timeoutDeltaLabel.AccessibleDescription");
			this.m_timeoutDeltaLabel.AccessibleName = resources.GetString("m_timeoutDeltaLabel.AccessibleName");
			this.m_timeoutDeltaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_timeoutDeltaLabel.Anchor")));
			this.m_timeoutDeltaLabel.AutoSize = ((bool)(resources.GetObject("m_timeoutDeltaLabel.AutoSize")));
			this.m_timeoutDeltaLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_timeoutDeltaLabel.Dock")));
			this.m_timeoutDeltaLabel.Enabled = ((bool)(resources.GetObject("m_timeoutDeltaLabel.Enabled")));
			this.m_timeoutDeltaLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_timeoutDeltaLabel.Font")));
			this.m_timeoutDeltaLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_timeoutDeltaLabel.Image")));
			this.m_timeoutDeltaLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_timeoutDeltaLabel.ImageAlign")));
			this.m_timeoutDeltaLabel.ImageIndex = ((int)(resources.GetObject("m_timeoutDeltaLabel.ImageIndex")));
			this.m_timeoutDeltaLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_timeoutDeltaLabel.ImeMode")));
			this.m_timeoutDeltaLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_timeoutDeltaLabel.Location")));
			this.m_timeoutDeltaLabel.Name = "m_timeoutDeltaLabel";
			this.m_timeoutDeltaLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_timeoutDeltaLabel.RightToLeft")));
			this.m_timeoutDeltaLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_timeoutDeltaLabel.Size")));
			this.m_timeoutDeltaLabel.TabIndex = ((int)(resources.GetObject("m_timeoutDeltaLabel.TabIndex")));
			this.m_timeoutDeltaLabel.Text = resources.GetString("m_timeoutDeltaLabel.Text");
			this.m_timeoutDeltaLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_timeoutDeltaLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_timeoutDeltaLabel, resources.GetString("m_timeoutDeltaLabel.ToolTip"));
			this.m_timeoutDeltaLabel.Visible = ((bool)(resources.GetObject("m_timeoutDeltaLabel.Visible")));
			// 
			// m_connectTimeoutLabel
			// 
			this.m_connectTimeoutLabel.AccessibleDescription = resources.GetString("m_connectTimeoutLabel.AccessibleDescription");
			this.m_connectTimeoutLabel.AccessibleName = resources.GetString("m_connectTimeoutLabel.AccessibleName");
			this.m_connectTimeoutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_connectTimeoutLabel.Anchor")));
			this.m_connectTimeoutLabel.AutoSize = ((bool)(resources.GetObject("m_connectTimeoutLabel.AutoSize")));
			this.m_connectTimeoutLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_connectTimeoutLabel.Dock")));
			this.m_connectTimeoutLabel.Enabled = ((bool)(resources.GetObject("m_connectTimeoutLabel.Enabled")));
			this.m_connectTimeoutLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_connectTimeoutLabel.Font")));
			this.m_connectTimeoutLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_connectTimeoutLabel.Image")));
			this.m_connectTimeoutLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_connectTimeoutLabel.ImageAlign")));
			this.m_connectTimeoutLabel.ImageIndex = ((int)(resources.GetObject("m_connectTimeoutLabel.ImageIndex")));
			this.m_connectTimeoutLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_connectTimeoutLabel.ImeMode")));
			this.m_connectTimeoutLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_connectTimeoutLabel.Location")));
			this.m_connectTimeoutLabel.Name = "m_connectTimeoutLabel";
			this.m_connectTimeoutLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_connectTimeoutLabel.RightToLeft")));
			this.m_connectTimeoutLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_connectTimeoutLabel.Size")));
			this.m_connectTimeoutLabel.TabIndex = ((int)(resources.GetObject("m_connectTimeoutLabel.TabIndex")));
			this.m_connectTimeoutLabel.Text = resources.GetString("m_connectTimeoutLabel.Text");
			this.m_connectTimeoutLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_connectTimeoutLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_connectTimeoutLabel, resources.GetString("m_connectTimeoutLabel.ToolTip"));
			this.m_connectTimeoutLabel.Visible = ((bool)(resources.GetObject("m_connectTimeoutLabel.Visible")));
			// 
			// m_autoDiscoverControl
			// 
			this.m_autoDiscoverControl.AccessibleDescription = resources.GetString("m_autoDiscoverControl.AccessibleDescription");
			this.m_autoDiscoverControl.AccessibleName = resources.GetString("m_autoDiscoverControl.AccessibleName");
			this.m_autoDiscoverControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_autoDiscoverControl.Anchor")));
			this.m_autoDiscoverControl.AutoDiscover = true;
			this.m_autoDiscoverControl.AutoScroll = ((bool)(resources.GetObject("m_autoDiscoverControl.AutoScroll")));
			this.m_autoDiscoverControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_autoDiscoverControl.AutoScrollMargin")));
			this.m_autoDiscoverControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_autoDiscoverControl.AutoScrollMinSize")));
			this.m_autoDiscoverControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_autoDiscoverControl.BackgroundImage")));
			this.m_autoDiscoverControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_autoDiscoverControl.Dock")));
			this.m_autoDiscoverControl.Enabled = ((bool)(resources.GetObject("m_autoDiscoverControl.Enabled")));
			this.m_autoDiscoverControl.Font = ((System.Drawing.Font)(resources.GetObject("m_autoDiscoverControl.Font")));
			this.m_autoDiscoverControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_autoDiscoverControl.ImeMode")));
			this.m_autoDiscoverControl.Location = ((System.Drawing.Point)(resources.GetObject("m_autoDiscoverControl.Location")));
			this.m_autoDiscoverControl.Name = "m_autoDiscoverControl";
			this.m_autoDiscoverControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_autoDiscoverControl.RightToLeft")));
			this.m_autoDiscoverControl.Size = ((System.Drawing.Size)(resources.GetObject("m_autoDiscoverControl.Size")));
			this.m_autoDiscoverControl.TabIndex = ((int)(resources.GetObject("m_autoDiscoverControl.TabIndex")));
			this.m_autoDiscoverControl.TabStop = false;
			this.toolTip.SetToolTip(this.m_autoDiscoverControl, resources.GetString("m_autoDiscoverControl.ToolTip"));
			this.m_autoDiscoverControl.Visible = ((bool)(resources.GetObject("m_autoDiscoverControl.Visible")));
			// 
			// m_logicalUnitLabel
			// 
			this.m_logicalUnitLabel.AccessibleDescription = resources.GetString("m_logicalUnitLabel.AccessibleDescription");
			this.m_logicalUnitLabel.AccessibleName = resources.GetString("m_logicalUnitLabel.AccessibleName");
			this.m_logicalUnitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitLabel.Anchor")));
			this.m_logicalUnitLabel.AutoSize = ((bool)(resources.GetObject("m_logicalUnitLabel.AutoSize")));
			this.m_logicalUnitLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitLabel.Dock")));
			this.m_logicalUnitLabel.Enabled = ((bool)(resources.GetObject("m_logicalUnitLabel.Enabled")));
			this.m_logicalUnitLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitLabel.Font")));
			this.m_logicalUnitLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitLabel.Image")));
			this.m_logicalUnitLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalUnitLabel.ImageAlign")));
			this.m_logicalUnitLabel.ImageIndex = ((int)(resources.GetObject("m_logicalUnitLabel.ImageIndex")));
			this.m_logicalUnitLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalUnitLabel.ImeMode")));
			this.m_logicalUnitLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalUnitLabel.Location")));
			this.m_logicalUnitLabel.Name = "m_logicalUnitLabel";
			this.m_logicalUnitLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalUnitLabel.RightToLeft")));
			this.m_logicalUnitLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitLabel.Size")));
			this.m_logicalUnitLabel.TabIndex = ((int)(resources.GetObject("m_logicalUnitLabel.TabIndex")));
			this.m_logicalUnitLabel.Text = resources.GetString("m_logicalUnitLabel.Text");
			this.m_logicalUnitLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalUnitLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.ToolTip"));
			this.m_logicalUnitLabel.Visible = ((bool)(resources.GetObject("m_logicalUnitLabel.Visible")));
			// 
			// m_siclNameTextBox
			// 
			this.m_siclNameTextBox.AccessibleDescription = resources.GetString("m_siclNameTextBox.AccessibleDescription");
			this.m_siclNameTextBox.AccessibleName = resources.GetString("m_siclNameTextBox.AccessibleName");
			this.m_siclNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclNameTextBox.Anchor")));
			this.m_siclNameTextBox.AutoSize = ((bool)(resources.GetObject("m_siclNameTextBox.AutoSize")));
			this.m_siclNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_siclNameTextBox.BackgroundImage")));
			this.m_siclNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_siclNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclNameTextBox.Dock")));
			this.m_siclNameTextBox.Enabled = ((bool)(resources.GetObject("m_siclNameTextBox.Enabled")));
			this.m_siclNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_siclNameTextBox.Font")));
			this.m_siclNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclNameTextBox.ImeMode")));
			this.m_siclNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_siclNameTextBox.Location")));
			this.m_siclNameTextBox.MaxLength = ((int)(resources.GetObject("m_siclNameTextBox.MaxLength")));
			this.m_siclNameTextBox.Multiline = ((bool)(resources.GetObject("m_siclNameTextBox.Multiline")));
			this.m_siclNameTextBox.Name = "m_siclNameTextBox";
			this.m_siclNameTextBox.PasswordChar = ((char)(resources.GetObject("m_siclNameTextBox.PasswordChar")));
			this.m_siclNameTextBox.ReadOnly = true;
			this.m_siclNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclNameTextBox.RightToLeft")));
			this.m_siclNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_siclNameTextBox.ScrollBars")));
			this.m_siclNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_siclNameTextBox.Size")));
			this.m_siclNameTextBox.TabIndex = ((int)(resources.GetObject("m_siclNameTextBox.TabIndex")));
			this.m_siclNameTextBox.TabStop = false;
			this.m_siclNameTextBox.Text = resources.GetString("m_siclNameTextBox.Text");
			this.m_siclNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_siclNameTextBox.TextAlign")));
			this.toolTip.SetToolTip(this.m_siclNameTextBox, resources.GetString("m_siclNameTextBox.ToolTip"));
			this.m_siclNameTextBox.Visible = ((bool)(resources.GetObject("m_siclNameTextBox.Visible")));
			this.m_siclNameTextBox.WordWrap = ((bool)(resources.GetObject("m_siclNameTextBox.WordWrap")));
			// 
			// m_siclNameLabel
			// 
			this.m_siclNameLabel.AccessibleDescription = resources.GetString("m_siclNameLabel.AccessibleDescription");
			this.m_siclNameLabel.AccessibleName = resources.GetString("m_siclNameLabel.AccessibleName");
			this.m_siclNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_siclNameLabel.Anchor")));
			this.m_siclNameLabel.AutoSize = ((bool)(resources.GetObject("m_siclNameLabel.AutoSize")));
			this.m_siclNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_siclNameLabel.Dock")));
			this.m_siclNameLabel.Enabled = ((bool)(resources.GetObject("m_siclNameLabel.Enabled")));
			this.m_siclNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_siclNameLabel.Font")));
			this.m_siclNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_siclNameLabel.Image")));
			this.m_siclNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_siclNameLabel.ImageAlign")));
			this.m_siclNameLabel.ImageIndex = ((int)(resources.GetObject("m_siclNameLabel.ImageIndex")));
			this.m_siclNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_siclNameLabel.ImeMode")));
			this.m_siclNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_siclNameLabel.Location")));
			this.m_siclNameLabel.Name = "m_siclNameLabel";
			this.m_siclNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_siclNameLabel.RightToLeft")));
			this.m_siclNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_siclNameLabel.Size")));
			this.m_siclNameLabel.TabIndex = ((int)(resources.GetObject("m_siclNameLabel.TabIndex")));
			this.m_siclNameLabel.Text = resources.GetString("m_siclNameLabel.Text");
			this.m_siclNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_siclNameLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.ToolTip"));
			this.m_siclNameLabel.Visible = ((bool)(resources.GetObject("m_siclNameLabel.Visible")));
			// 
			// m_visaNameLabel
			// 
			this.m_visaNameLabel.AccessibleDescription = resources.GetString("m_visaNameLabel.AccessibleDescription");
			this.m_visaNameLabel.AccessibleName = resources.GetString("m_visaNameLabel.AccessibleName");
			this.m_visaNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameLabel.Anchor")));
			this.m_visaNameLabel.AutoSize = ((bool)(resources.GetObject("m_visaNameLabel.AutoSize")));
			this.m_visaNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameLabel.Dock")));
			this.m_visaNameLabel.Enabled = ((bool)(resources.GetObject("m_visaNameLabel.Enabled")));
			this.m_visaNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameLabel.Font")));
			this.m_visaNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_visaNameLabel.Image")));
			this.m_visaNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_visaNameLabel.ImageAlign")));
			this.m_visaNameLabel.ImageIndex = ((int)(resources.GetObject("m_visaNameLabel.ImageIndex")));
			this.m_visaNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaNameLabel.ImeMode")));
			this.m_visaNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_visaNameLabel.Location")));
			this.m_visaNameLabel.Name = "m_visaNameLabel";
			this.m_visaNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaNameLabel.RightToLeft")));
			this.m_visaNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_visaNameLabel.Size")));
			this.m_visaNameLabel.TabIndex = ((int)(resources.GetObject("m_visaNameLabel.TabIndex")));
			this.m_visaNameLabel.Text = resources.GetString("m_visaNameLabel.Text");
			this.m_visaNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_visaNameLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.ToolTip"));
			this.m_visaNameLabel.Visible = ((bool)(resources.GetObject("m_visaNameLabel.Visible")));
			// 
			// m_logicalUnitTextBox
			// 
			this.m_logicalUnitTextBox.AccessibleDescription = resources.GetString("m_logicalUnitTextBox.AccessibleDescription");
			this.m_logicalUnitTextBox.AccessibleName = resources.GetString("m_logicalUnitTextBox.AccessibleName");
			this.m_logicalUnitTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalUnitTextBox.Anchor")));
			this.m_logicalUnitTextBox.AutoSize = ((bool)(resources.GetObject("m_logicalUnitTextBox.AutoSize")));
			this.m_logicalUnitTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logicalUnitTextBox.BackgroundImage")));
			this.m_logicalUnitTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_logicalUnitTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalUnitTextBox.Dock")));
			this.m_logicalUnitTextBox.Enabled = ((bool)(resources.GetObject("m_logicalUnitTextBox.Enabled")));
			this.m_logicalUnitTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalUnitTextBox.Font")));
			this.m_logicalUnitTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalUnitTextBox.ImeMode")));
			this.m_logicalUnitTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalUnitTextBox.Location")));
			this.m_logicalUnitTextBox.MaxLength = ((int)(resources.GetObject("m_logicalUnitTextBox.MaxLength")));
			this.m_logicalUnitTextBox.Multiline = ((bool)(resources.GetObject("m_logicalUnitTextBox.Multiline")));
			this.m_logicalUnitTextBox.Name = "m_logicalUnitTextBox";
			this.m_logicalUnitTextBox.PasswordChar = ((char)(resources.GetObject("m_logicalUnitTextBox.PasswordChar")));
			this.m_logicalUnitTextBox.ReadOnly = true;
			this.m_logicalUnitTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalUnitTextBox.RightToLeft")));
			this.m_logicalUnitTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_logicalUnitTextBox.ScrollBars")));
			this.m_logicalUnitTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalUnitTextBox.Size")));
			this.m_logicalUnitTextBox.TabIndex = ((int)(resources.GetObject("m_logicalUnitTextBox.TabIndex")));
			this.m_logicalUnitTextBox.TabStop = false;
			this.m_logicalUnitTextBox.Text = resources.GetString("m_logicalUnitTextBox.Text");
			this.m_logicalUnitTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_logicalUnitTextBox.TextAlign")));
			this.toolTip.SetToolTip(this.m_logicalUnitTextBox, resources.GetString("m_logicalUnitTextBox.ToolTip"));
			this.m_logicalUnitTextBox.Visible = ((bool)(resources.GetObject("m_logicalUnitTextBox.Visible")));
			this.m_logicalUnitTextBox.WordWrap = ((bool)(resources.GetObject("m_logicalUnitTextBox.WordWrap")));
			// 
			// m_timeoutDeltaTextBox
			// 
			this.m_timeoutDeltaTextBox.AccessibleDescription = resources.GetString("m_timeoutDeltaTextBox.AccessibleDescription");
			this.m_timeoutDeltaTextBox.AccessibleName = resources.GetString("m_timeoutDeltaTextBox.AccessibleName");
			this.m_timeoutDeltaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_timeoutDeltaTextBox.Anchor")));
			this.m_timeoutDeltaTextBox.AutoSize = ((bool)(resources.GetObject("m_timeoutDeltaTextBox.AutoSize")));
			this.m_timeoutDeltaTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_timeoutDeltaTextBox.BackgroundImage")));
			this.m_timeoutDeltaTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_timeoutDeltaTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_timeoutDeltaTextBox.Dock")));
			this.m_timeoutDeltaTextBox.Enabled = ((bool)(resources.GetObject("m_timeoutDeltaTextBox.Enabled")));
			this.m_timeoutDeltaTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_timeoutDeltaTextBox.Font")));
			this.m_timeoutDeltaTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_timeoutDeltaTextBox.ImeMode")));
			this.m_timeoutDeltaTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_timeoutDeltaTextBox.Location")));
			this.m_timeoutDeltaTextBox.MaxLength = ((int)(resources.GetObject("m_timeoutDeltaTextBox.MaxLength")));
			this.m_timeoutDeltaTextBox.Multiline = ((bool)(resources.GetObject("m_timeoutDeltaTextBox.Multiline")));
			this.m_timeoutDeltaTextBox.Name = "m_timeoutDeltaTextBox";
			this.m_timeoutDeltaTextBox.PasswordChar = ((char)(resources.GetObject("m_timeoutDeltaTextBox.PasswordChar")));
			this.m_timeoutDeltaTextBox.ReadOnly = true;
			this.m_timeoutDeltaTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_timeoutDeltaTextBox.RightToLeft")));
			this.m_timeoutDeltaTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_timeoutDeltaTextBox.ScrollBars")));
			this.m_timeoutDeltaTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_timeoutDeltaTextBox.Size")));
			this.m_timeoutDeltaTextBox.TabIndex = ((int)(resources.GetObject("m_timeoutDeltaTextBox.TabIndex")));
			this.m_timeoutDeltaTextBox.TabStop = false;
			this.m_timeoutDeltaTextBox.Text = resources.GetString("m_timeoutDeltaTextBox.Text");
			this.m_timeoutDeltaTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_timeoutDeltaTextBox.TextAlign")));
			this.toolTip.SetToolTip(this.m_timeoutDeltaTextBox, resources.GetString("m_timeoutDeltaTextBox.ToolTip"));
			this.m_timeoutDeltaTextBox.Visible = ((bool)(resources.GetObject("m_timeoutDeltaTextBox.Visible")));
			this.m_timeoutDeltaTextBox.WordWrap = ((bool)(resources.GetObject("m_timeoutDeltaTextBox.WordWrap")));
			// 
			// m_infiniteTimeoutLabel
			// 
			this.m_infiniteTimeoutLabel.AccessibleDescription = resources.GetString("m_infiniteTimeoutLabel.AccessibleDescription");
			this.m_infiniteTimeoutLabel.AccessibleName = resources.GetString("m_infiniteTimeoutLabel.AccessibleName");
			this.m_infiniteTimeoutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_infiniteTimeoutLabel.Anchor")));
			this.m_infiniteTimeoutLabel.AutoSize = ((bool)(resources.GetObject("m_infiniteTimeoutLabel.AutoSize")));
			this.m_infiniteTimeoutLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_infiniteTimeoutLabel.Dock")));
			this.m_infiniteTimeoutLabel.Enabled = ((bool)(resources.GetObject("m_infiniteTimeoutLabel.Enabled")));
			this.m_infiniteTimeoutLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_infiniteTimeoutLabel.Font")));
			this.m_infiniteTimeoutLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_infiniteTimeoutLabel.Image")));
			this.m_infiniteTimeoutLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_infiniteTimeoutLabel.ImageAlign")));
			this.m_infiniteTimeoutLabel.ImageIndex = ((int)(resources.GetObject("m_infiniteTimeoutLabel.ImageIndex")));
			this.m_infiniteTimeoutLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_infiniteTimeoutLabel.ImeMode")));
			this.m_infiniteTimeoutLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_infiniteTimeoutLabel.Location")));
			this.m_infiniteTimeoutLabel.Name = "m_infiniteTimeoutLabel";
			this.m_infiniteTimeoutLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_infiniteTimeoutLabel.RightToLeft")));
			this.m_infiniteTimeoutLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_infiniteTimeoutLabel.Size")));
			this.m_infiniteTimeoutLabel.TabIndex = ((int)(resources.GetObject("m_infiniteTimeoutLabel.TabIndex")));
			this.m_infiniteTimeoutLabel.Text = resources.GetString("m_infiniteTimeoutLabel.Text");
			this.m_infiniteTimeoutLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_infiniteTimeoutLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_infiniteTimeoutLabel, resources.GetString("m_infiniteTimeoutLabel.ToolTip"));
			this.m_infiniteTimeoutLabel.Visible = ((bool)(resources.GetObject("m_infiniteTimeoutLabel.Visible")));
			// 
			// m_visaNameTextBox
			// 
			this.m_visaNameTextBox.AccessibleDescription = resources.GetString("m_visaNameTextBox.AccessibleDescription");
			this.m_visaNameTextBox.AccessibleName = resources.GetString("m_visaNameTextBox.AccessibleName");
			this.m_visaNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaNameTextBox.Anchor")));
			this.m_visaNameTextBox.AutoSize = ((bool)(resources.GetObject("m_visaNameTextBox.AutoSize")));
			this.m_visaNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaNameTextBox.BackgroundImage")));
			this.m_visaNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_visaNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaNameTextBox.Dock")));
			this.m_visaNameTextBox.Enabled = ((bool)(resources.GetObject("m_visaNameTextBox.Enabled")));
			this.m_visaNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaNameTextBox.Font")));
			this.m_visaNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaNameTextBox.ImeMode")));
			this.m_visaNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_visaNameTextBox.Location")));
			this.m_visaNameTextBox.MaxLength = ((int)(resources.GetObject("m_visaNameTextBox.MaxLength")));
			this.m_visaNameTextBox.Multiline = ((bool)(resources.GetObject("m_visaNameTextBox.Multiline")));
			this.m_visaNameTextBox.Name = "m_visaNameTextBox";
			this.m_visaNameTextBox.PasswordChar = ((char)(resources.GetObject("m_visaNameTextBox.PasswordChar")));
			this.m_visaNameTextBox.ReadOnly = true;
			this.m_visaNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaNameTextBox.RightToLeft")));
			this.m_visaNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_visaNameTextBox.ScrollBars")));
			this.m_visaNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_visaNameTextBox.Size")));
			this.m_visaNameTextBox.TabIndex = ((int)(resources.GetObject("m_visaNameTextBox.TabIndex")));
			this.m_visaNameTextBox.TabStop = false;
			this.m_visaNameTextBox.Text = resources.GetString("m_visaNameTextBox.Text");
			this.m_visaNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_visaNameTextBox.TextAlign")));
			this.toolTip.SetToolTip(this.m_visaNameTextBox, resources.GetString("m_visaNameTextBox.ToolTip"));
			this.m_visaNameTextBox.Visible = ((bool)(resources.GetObject("m_visaNameTextBox.Visible")));
			this.m_visaNameTextBox.WordWrap = ((bool)(resources.GetObject("m_visaNameTextBox.WordWrap")));
			// 
			// m_serverTimeoutUnitsLabel
			// 
			this.m_serverTimeoutUnitsLabel.AccessibleDescription = resources.GetString("m_serverTimeoutUnitsLabel.AccessibleDescription");
			this.m_serverTimeoutUnitsLabel.AccessibleName = resources.GetString("m_serverTimeoutUnitsLabel.AccessibleName");
			this.m_serverTimeoutUnitsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_serverTimeoutUnitsLabel.Anchor")));
			this.m_serverTimeoutUnitsLabel.AutoSize = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel.AutoSize")));
			this.m_serverTimeoutUnitsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_serverTimeoutUnitsLabel.Dock")));
			this.m_serverTimeoutUnitsLabel.Enabled = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel.Enabled")));
			this.m_serverTimeoutUnitsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_serverTimeoutUnitsLabel.Font")));
			this.m_serverTimeoutUnitsLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_serverTimeoutUnitsLabel.Image")));
			this.m_serverTimeoutUnitsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel.ImageAlign")));
			this.m_serverTimeoutUnitsLabel.ImageIndex = ((int)(resources.GetObject("m_serverTimeoutUnitsLabel.ImageIndex")));
			this.m_serverTimeoutUnitsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_serverTimeoutUnitsLabel.ImeMode")));
			this.m_serverTimeoutUnitsLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_serverTimeoutUnitsLabel.Location")));
			this.m_serverTimeoutUnitsLabel.Name = "m_serverTimeoutUnitsLabel";
			this.m_serverTimeoutUnitsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_serverTimeoutUnitsLabel.RightToLeft")));
			this.m_serverTimeoutUnitsLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_serverTimeoutUnitsLabel.Size")));
			this.m_serverTimeoutUnitsLabel.TabIndex = ((int)(resources.GetObject("m_serverTimeoutUnitsLabel.TabIndex")));
			this.m_serverTimeoutUnitsLabel.Text = resources.GetString("m_serverTimeoutUnitsLabel.Text");
			this.m_serverTimeoutUnitsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_serverTimeoutUnitsLabel, resources.GetString("m_serverTimeoutUnitsLabel.ToolTip"));
			this.m_serverTimeoutUnitsLabel.Visible = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel.Visible")));
			// 
			// m_lessButton
			// 
			this.m_lessButton.AccessibleDescription = resources.GetString("m_lessButton.AccessibleDescription");
			this.m_lessButton.AccessibleName = resources.GetString("m_lessButton.AccessibleName");
			this.m_lessButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lessButton.Anchor")));
			this.m_lessButton.BackColor = System.Drawing.SystemColors.Control;
			this.m_lessButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lessButton.BackgroundImage")));
			this.m_lessButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lessButton.Dock")));
			this.m_lessButton.Enabled = ((bool)(resources.GetObject("m_lessButton.Enabled")));
			this.m_lessButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_lessButton.FlatStyle")));
			this.m_lessButton.Font = ((System.Drawing.Font)(resources.GetObject("m_lessButton.Font")));
			this.m_lessButton.Image = ((System.Drawing.Image)(resources.GetObject("m_lessButton.Image")));
			this.m_lessButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lessButton.ImageAlign")));
			this.m_lessButton.ImageIndex = ((int)(resources.GetObject("m_lessButton.ImageIndex")));
			this.m_lessButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lessButton.ImeMode")));
			this.m_lessButton.Location = ((System.Drawing.Point)(resources.GetObject("m_lessButton.Location")));
			this.m_lessButton.Name = "m_lessButton";
			this.m_lessButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lessButton.RightToLeft")));
			this.m_lessButton.Size = ((System.Drawing.Size)(resources.GetObject("m_lessButton.Size")));
			this.m_lessButton.TabIndex = ((int)(resources.GetObject("m_lessButton.TabIndex")));
			this.m_lessButton.Text = resources.GetString("m_lessButton.Text");
			this.m_lessButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lessButton.TextAlign")));
			this.toolTip.SetToolTip(this.m_lessButton, resources.GetString("m_lessButton.ToolTip"));
			this.m_lessButton.Visible = ((bool)(resources.GetObject("m_lessButton.Visible")));
			this.m_lessButton.Click += new System.EventHandler(this.m_lessButton_Click);
			// 
			// m_moreButton
			// 
			this.m_moreButton.AccessibleDescription = resources.GetString("m_moreButton.AccessibleDescription");
			this.m_moreButton.AccessibleName = resources.GetString("m_moreButton.AccessibleName");
			this.m_moreButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_moreButton.Anchor")));
			this.m_moreButton.BackColor = System.Drawing.SystemColors.Control;
			this.m_moreButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_moreButton.BackgroundImage")));
			this.m_moreButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_moreButton.Dock")));
			this.m_moreButton.Enabled = ((bool)(resources.GetObject("m_moreButton.Enabled")));
			this.m_moreButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_moreButton.FlatStyle")));
			this.m_moreButton.Font = ((System.Drawing.Font)(resources.GetObject("m_moreButton.Font")));
			this.m_moreButton.Image = ((System.Drawing.Image)(resources.GetObject("m_moreButton.Image")));
			this.m_moreButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_moreButton.ImageAlign")));
			this.m_moreButton.ImageIndex = ((int)(resources.GetObject("m_moreButton.ImageIndex")));
			this.m_moreButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_moreButton.ImeMode")));
			this.m_moreButton.Location = ((System.Drawing.Point)(resources.GetObject("m_moreButton.Location")));
			this.m_moreButton.Name = "m_moreButton";
			this.m_moreButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_moreButton.RightToLeft")));
			this.m_moreButton.Size = ((System.Drawing.Size)(resources.GetObject("m_moreButton.Size")));
			this.m_moreButton.TabIndex = ((int)(resources.GetObject("m_moreButton.TabIndex")));
			this.m_moreButton.Text = resources.GetString("m_moreButton.Text");
			this.m_moreButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_moreButton.TextAlign")));
			this.toolTip.SetToolTip(this.m_moreButton, resources.GetString("m_moreButton.ToolTip"));
			this.m_moreButton.Visible = ((bool)(resources.GetObject("m_moreButton.Visible")));
			this.m_moreButton.Click += new System.EventHandler(this.m_moreButton_Click);
			// 
			// m_serverTimeoutUnitsLabel1
			// 
			this.m_serverTimeoutUnitsLabel1.AccessibleDescription = resources.GetString("m_serverTimeoutUnitsLabel1.AccessibleDescription");
			this.m_serverTimeoutUnitsLabel1.AccessibleName = resources.GetString("m_serverTimeoutUnitsLabel1.AccessibleName");
			this.m_serverTimeoutUnitsLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_serverTimeoutUnitsLabel1.Anchor")));
			this.m_serverTimeoutUnitsLabel1.AutoSize = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel1.AutoSize")));
			this.m_serverTimeoutUnitsLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_serverTimeoutUnitsLabel1.Dock")));
			this.m_serverTimeoutUnitsLabel1.Enabled = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel1.Enabled")));
			this.m_serverTimeoutUnitsLabel1.Font = ((System.Drawing.Font)(resources.GetObject("m_serverTimeoutUnitsLabel1.Font")));
			this.m_serverTimeoutUnitsLabel1.Image = ((System.Drawing.Image)(resources.GetObject("m_serverTimeoutUnitsLabel1.Image")));
			this.m_serverTimeoutUnitsLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel1.ImageAlign")));
			this.m_serverTimeoutUnitsLabel1.ImageIndex = ((int)(resources.GetObject("m_serverTimeoutUnitsLabel1.ImageIndex")));
			this.m_serverTimeoutUnitsLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_serverTimeoutUnitsLabel1.ImeMode")));
			this.m_serverTimeoutUnitsLabel1.Location = ((System.Drawing.Point)(resources.GetObject("m_serverTimeoutUnitsLabel1.Location")));
			this.m_serverTimeoutUnitsLabel1.Name = "m_serverTimeoutUnitsLabel1";
			this.m_serverTimeoutUnitsLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_serverTimeoutUnitsLabel1.RightToLeft")));
			this.m_serverTimeoutUnitsLabel1.Size = ((System.Drawing.Size)(resources.GetObject("m_serverTimeoutUnitsLabel1.Size")));
			this.m_serverTimeoutUnitsLabel1.TabIndex = ((int)(resources.GetObject("m_serverTimeoutUnitsLabel1.TabIndex")));
			this.m_serverTimeoutUnitsLabel1.Text = resources.GetString("m_serverTimeoutUnitsLabel1.Text");
			this.m_serverTimeoutUnitsLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel1.TextAlign")));
			this.toolTip.SetToolTip(this.m_serverTimeoutUnitsLabel1, resources.GetString("m_serverTimeoutUnitsLabel1.ToolTip"));
			this.m_serverTimeoutUnitsLabel1.Visible = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel1.Visible")));
			// 
			// m_serverTimeoutUnitsLabel2
			// 
			this.m_serverTimeoutUnitsLabel2.AccessibleDescription = resources.GetString("m_serverTimeoutUnitsLabel2.AccessibleDescription");
			this.m_serverTimeoutUnitsLabel2.AccessibleName = resources.GetString("m_serverTimeoutUnitsLabel2.AccessibleName");
			this.m_serverTimeoutUnitsLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_serverTimeoutUnitsLabel2.Anchor")));
			this.m_serverTimeoutUnitsLabel2.AutoSize = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel2.AutoSize")));
			this.m_serverTimeoutUnitsLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_serverTimeoutUnitsLabel2.Dock")));
			this.m_serverTimeoutUnitsLabel2.Enabled = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel2.Enabled")));
			this.m_serverTimeoutUnitsLabel2.Font = ((System.Drawing.Font)(resources.GetObject("m_serverTimeoutUnitsLabel2.Font")));
			this.m_serverTimeoutUnitsLabel2.Image = ((System.Drawing.Image)(resources.GetObject("m_serverTimeoutUnitsLabel2.Image")));
			this.m_serverTimeoutUnitsLabel2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel2.ImageAlign")));
			this.m_serverTimeoutUnitsLabel2.ImageIndex = ((int)(resources.GetObject("m_serverTimeoutUnitsLabel2.ImageIndex")));
			this.m_serverTimeoutUnitsLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_serverTimeoutUnitsLabel2.ImeMode")));
			this.m_serverTimeoutUnitsLabel2.Location = ((System.Drawing.Point)(resources.GetObject("m_serverTimeoutUnitsLabel2.Location")));
			this.m_serverTimeoutUnitsLabel2.Name = "m_serverTimeoutUnitsLabel2";
			this.m_serverTimeoutUnitsLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_serverTimeoutUnitsLabel2.RightToLeft")));
			this.m_serverTimeoutUnitsLabel2.Size = ((System.Drawing.Size)(resources.GetObject("m_serverTimeoutUnitsLabel2.Size")));
			this.m_serverTimeoutUnitsLabel2.TabIndex = ((int)(resources.GetObject("m_serverTimeoutUnitsLabel2.TabIndex")));
			this.m_serverTimeoutUnitsLabel2.Text = resources.GetString("m_serverTimeoutUnitsLabel2.Text");
			this.m_serverTimeoutUnitsLabel2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_serverTimeoutUnitsLabel2.TextAlign")));
			this.toolTip.SetToolTip(this.m_serverTimeoutUnitsLabel2, resources.GetString("m_serverTimeoutUnitsLabel2.ToolTip"));
			this.m_serverTimeoutUnitsLabel2.Visible = ((bool)(resources.GetObject("m_serverTimeoutUnitsLabel2.Visible")));
			// 
			// m_logErrorsLabel
			// 
			this.m_logErrorsLabel.AccessibleDescription = resources.GetString("m_logErrorsLabel.AccessibleDescription");
			this.m_logErrorsLabel.AccessibleName = resources.GetString("m_logErrorsLabel.AccessibleName");
			this.m_logErrorsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logErrorsLabel.Anchor")));
			this.m_logErrorsLabel.AutoSize = ((bool)(resources.GetObject("m_logErrorsLabel.AutoSize")));
			this.m_logErrorsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logErrorsLabel.Dock")));
			this.m_logErrorsLabel.Enabled = ((bool)(resources.GetObject("m_logErrorsLabel.Enabled")));
			this.m_logErrorsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_logErrorsLabel.Font")));
			this.m_logErrorsLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_logErrorsLabel.Image")));
			this.m_logErrorsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsLabel.ImageAlign")));
			this.m_logErrorsLabel.ImageIndex = ((int)(resources.GetObject("m_logErrorsLabel.ImageIndex")));
			this.m_logErrorsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logErrorsLabel.ImeMode")));
			this.m_logErrorsLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_logErrorsLabel.Location")));
			this.m_logErrorsLabel.Name = "m_logErrorsLabel";
			this.m_logErrorsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logErrorsLabel.RightToLeft")));
			this.m_logErrorsLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_logErrorsLabel.Size")));
			this.m_logErrorsLabel.TabIndex = ((int)(resources.GetObject("m_logErrorsLabel.TabIndex")));
			this.m_logErrorsLabel.Text = resources.GetString("m_logErrorsLabel.Text");
			this.m_logErrorsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_logErrorsLabel, resources.GetString("m_logErrorsLabel.ToolTip"));
			this.m_logErrorsLabel.Visible = ((bool)(resources.GetObject("m_logErrorsLabel.Visible")));
			// 
			// m_logErrorsField
			// 
			this.m_logErrorsField.AccessibleDescription = resources.GetString("m_logErrorsField.AccessibleDescription");
			this.m_logErrorsField.AccessibleName = resources.GetString("m_logErrorsField.AccessibleName");
			this.m_logErrorsField.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logErrorsField.Anchor")));
			this.m_logErrorsField.AutoSize = ((bool)(resources.GetObject("m_logErrorsField.AutoSize")));
			this.m_logErrorsField.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logErrorsField.Dock")));
			this.m_logErrorsField.Enabled = ((bool)(resources.GetObject("m_logErrorsField.Enabled")));
			this.m_logErrorsField.Font = ((System.Drawing.Font)(resources.GetObject("m_logErrorsField.Font")));
			this.m_logErrorsField.Image = ((System.Drawing.Image)(resources.GetObject("m_logErrorsField.Image")));
			this.m_logErrorsField.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsField.ImageAlign")));
			this.m_logErrorsField.ImageIndex = ((int)(resources.GetObject("m_logErrorsField.ImageIndex")));
			this.m_logErrorsField.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logErrorsField.ImeMode")));
			this.m_logErrorsField.Location = ((System.Drawing.Point)(resources.GetObject("m_logErrorsField.Location")));
			this.m_logErrorsField.Name = "m_logErrorsField";
			this.m_logErrorsField.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logErrorsField.RightToLeft")));
			this.m_logErrorsField.Size = ((System.Drawing.Size)(resources.GetObject("m_logErrorsField.Size")));
			this.m_logErrorsField.TabIndex = ((int)(resources.GetObject("m_logErrorsField.TabIndex")));
			this.m_logErrorsField.Text = resources.GetString("m_logErrorsField.Text");
			this.m_logErrorsField.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logErrorsField.TextAlign")));
			this.toolTip.SetToolTip(this.m_logErrorsField, resources.GetString("m_logErrorsField.ToolTip"));
			this.m_logErrorsField.Visible = ((bool)(resources.GetObject("m_logErrorsField.Visible")));
			// 
			// m_hostnameLabel
			// 
			this.m_hostnameLabel.AccessibleDescription = resources.GetString("m_hostnameLabel.AccessibleDescription");
			this.m_hostnameLabel.AccessibleName = resources.GetString("m_hostnameLabel.AccessibleName");
			this.m_hostnameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_hostnameLabel.Anchor")));
			this.m_hostnameLabel.AutoSize = ((bool)(resources.GetObject("m_hostnameLabel.AutoSize")));
			this.m_hostnameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_hostnameLabel.Dock")));
			this.m_hostnameLabel.Enabled = ((bool)(resources.GetObject("m_hostnameLabel.Enabled")));
			this.m_hostnameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_hostnameLabel.Font")));
			this.m_hostnameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_hostnameLabel.Image")));
			this.m_hostnameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_hostnameLabel.ImageAlign")));
			this.m_hostnameLabel.ImageIndex = ((int)(resources.GetObject("m_hostnameLabel.ImageIndex")));
			this.m_hostnameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_hostnameLabel.ImeMode")));
			this.m_hostnameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_hostnameLabel.Location")));
			this.m_hostnameLabel.Name = "m_hostnameLabel";
			this.m_hostnameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_hostnameLabel.RightToLeft")));
			this.m_hostnameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_hostnameLabel.Size")));
			this.m_hostnameLabel.TabIndex = ((int)(resources.GetObject("m_hostnameLabel.TabIndex")));
			this.m_hostnameLabel.Text = resources.GetString("m_hostnameLabel.Text");
			this.m_hostnameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_hostnameLabel.TextAlign")));
			this.toolTip.SetToolTip(this.m_hostnameLabel, resources.GetString("m_hostnameLabel.ToolTip"));
			this.m_hostnameLabel.Visible = ((bool)(resources.GetObject("m_hostnameLabel.Visible")));
			// 
			// m_hostnameTextBox
			// 
			this.m_hostnameTextBox.AccessibleDescription = resources.GetString("m_hostnameTextBox.AccessibleDescription");
			this.m_hostnameTextBox.AccessibleName = resources.GetString("m_hostnameTextBox.AccessibleName");
			this.m_hostnameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_hostnameTextBox.Anchor")));
			this.m_hostnameTextBox.AutoSize = ((bool)(resources.GetObject("m_hostnameTextBox.AutoSize")));
			this.m_hostnameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_hostnameTextBox.BackgroundImage")));
			this.m_hostnameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_hostnameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_hostnameTextBox.Dock")));
			this.m_hostnameTextBox.Enabled = ((bool)(resources.GetObject("m_hostnameTextBox.Enabled")));
			this.m_hostnameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_hostnameTextBox.Font")));
			this.m_hostnameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_hostnameTextBox.ImeMode")));
			this.m_hostnameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_hostnameTextBox.Location")));
			this.m_hostnameTextBox.MaxLength = ((int)(resources.GetObject("m_hostnameTextBox.MaxLength")));
			this.m_hostnameTextBox.Multiline = ((bool)(resources.GetObject("m_hostnameTextBox.Multiline")));
			this.m_hostnameTextBox.Name = "m_hostnameTextBox";
			this.m_hostnameTextBox.PasswordChar = ((char)(resources.GetObject("m_hostnameTextBox.PasswordChar")));
			this.m_hostnameTextBox.ReadOnly = true;
			this.m_hostnameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_hostnameTextBox.RightToLeft")));
			this.m_hostnameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_hostnameTextBox.ScrollBars")));
			this.m_hostnameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_hostnameTextBox.Size")));
			this.m_hostnameTextBox.TabIndex = ((int)(resources.GetObject("m_hostnameTextBox.TabIndex")));
			this.m_hostnameTextBox.TabStop = false;
			this.m_hostnameTextBox.Text = resources.GetString("m_hostnameTextBox.Text");
			this.m_hostnameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_hostnameTextBox.TextAlign")));
			this.toolTip.SetToolTip(this.m_hostnameTextBox, resources.GetString("m_hostnameTextBox.ToolTip"));
			this.m_hostnameTextBox.Visible = ((bool)(resources.GetObject("m_hostnameTextBox.Visible")));
			this.m_hostnameTextBox.WordWrap = ((bool)(resources.GetObject("m_hostnameTextBox.WordWrap")));
			// 
			// m_horizontalRuleControl1
			// 
			this.m_horizontalRuleControl1.AccessibleDescription = resources.GetString("m_horizontalRuleControl1.AccessibleDescription");
			this.m_horizontalRuleControl1.AccessibleName = resources.GetString("m_horizontalRuleControl1.AccessibleName");
			this.m_horizontalRuleControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl1.Anchor")));
			this.m_horizontalRuleControl1.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl1.AutoScroll")));
			this.m_horizontalRuleControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.AutoScrollMargin")));
			this.m_horizontalRuleControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.AutoScrollMinSize")));
			this.m_horizontalRuleControl1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(201)), ((System.Byte)(250)));
			this.m_horizontalRuleControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl1.BackgroundImage")));
			this.m_horizontalRuleControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl1.Dock")));
			this.m_horizontalRuleControl1.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl1.Enabled")));
			this.m_horizontalRuleControl1.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl1.Font")));
			this.m_horizontalRuleControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl1.ImeMode")));
			this.m_horizontalRuleControl1.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl1.Location")));
			this.m_horizontalRuleControl1.Name = "m_horizontalRuleControl1";
			this.m_horizontalRuleControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl1.RightToLeft")));
			this.m_horizontalRuleControl1.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl1.Size")));
			this.m_horizontalRuleControl1.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl1.TabIndex")));
			this.m_horizontalRuleControl1.TabStop = false;
			this.toolTip.SetToolTip(this.m_horizontalRuleControl1, resources.GetString("m_horizontalRuleControl1.ToolTip"));
			this.m_horizontalRuleControl1.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl1.Visible")));
			// 
			// m_horizontalRuleControl2
			// 
			this.m_horizontalRuleControl2.AccessibleDescription = resources.GetString("m_horizontalRuleControl2.AccessibleDescription");
			this.m_horizontalRuleControl2.AccessibleName = resources.GetString("m_horizontalRuleControl2.AccessibleName");
			this.m_horizontalRuleControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_horizontalRuleControl2.Anchor")));
			this.m_horizontalRuleControl2.AutoScroll = ((bool)(resources.GetObject("m_horizontalRuleControl2.AutoScroll")));
			this.m_horizontalRuleControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.AutoScrollMargin")));
			this.m_horizontalRuleControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.AutoScrollMinSize")));
			this.m_horizontalRuleControl2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(201)), ((System.Byte)(250)));
			this.m_horizontalRuleControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_horizontalRuleControl2.BackgroundImage")));
			this.m_horizontalRuleControl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_horizontalRuleControl2.Dock")));
			this.m_horizontalRuleControl2.Enabled = ((bool)(resources.GetObject("m_horizontalRuleControl2.Enabled")));
			this.m_horizontalRuleControl2.Font = ((System.Drawing.Font)(resources.GetObject("m_horizontalRuleControl2.Font")));
			this.m_horizontalRuleControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_horizontalRuleControl2.ImeMode")));
			this.m_horizontalRuleControl2.Location = ((System.Drawing.Point)(resources.GetObject("m_horizontalRuleControl2.Location")));
			this.m_horizontalRuleControl2.Name = "m_horizontalRuleControl2";
			this.m_horizontalRuleControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_horizontalRuleControl2.RightToLeft")));
			this.m_horizontalRuleControl2.Size = ((System.Drawing.Size)(resources.GetObject("m_horizontalRuleControl2.Size")));
			this.m_horizontalRuleControl2.TabIndex = ((int)(resources.GetObject("m_horizontalRuleControl2.TabIndex")));
			this.m_horizontalRuleControl2.TabStop = false;
			this.toolTip.SetToolTip(this.m_horizontalRuleControl2, resources.GetString("m_horizontalRuleControl2.ToolTip"));
			this.m_horizontalRuleControl2.Visible = ((bool)(resources.GetObject("m_horizontalRuleControl2.Visible")));
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = resources.GetString("pictureBox1.AccessibleDescription");
			this.pictureBox1.AccessibleName = resources.GetString("pictureBox1.AccessibleName");
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
			this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(201)), ((System.Byte)(250)));
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
			this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
			this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
			this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
			this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
			this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
			this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
			this.toolTip.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
			this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// m_vxiweb
			// 
			this.m_vxiweb.AccessibleDescription = resources.GetString("m_vxiweb.AccessibleDescription");
			this.m_vxiweb.AccessibleName = resources.GetString("m_vxiweb.AccessibleName");
			this.m_vxiweb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_vxiweb.Anchor")));
			this.m_vxiweb.BackColor = System.Drawing.SystemColors.Control;
			this.m_vxiweb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_vxiweb.BackgroundImage")));
			this.m_vxiweb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_vxiweb.Dock")));
			this.m_vxiweb.Enabled = ((bool)(resources.GetObject("m_vxiweb.Enabled")));
			this.m_vxiweb.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_vxiweb.FlatStyle")));
			this.m_vxiweb.Font = ((System.Drawing.Font)(resources.GetObject("m_vxiweb.Font")));
			this.m_vxiweb.Image = ((System.Drawing.Image)(resources.GetObject("m_vxiweb.Image")));
			this.m_vxiweb.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_vxiweb.ImageAlign")));
			this.m_vxiweb.ImageIndex = ((int)(resources.GetObject("m_vxiweb.ImageIndex")));
			this.m_vxiweb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_vxiweb.ImeMode")));
			this.m_vxiweb.Location = ((System.Drawing.Point)(resources.GetObject("m_vxiweb.Location")));
			this.m_vxiweb.Name = "m_vxiweb";
			this.m_vxiweb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_vxiweb.RightToLeft")));
			this.m_vxiweb.Size = ((System.Drawing.Size)(resources.GetObject("m_vxiweb.Size")));
			this.m_vxiweb.TabIndex = ((int)(resources.GetObject("m_vxiweb.TabIndex")));
			this.m_vxiweb.Text = resources.GetString("m_vxiweb.Text");
			this.m_vxiweb.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_vxiweb.TextAlign")));
			this.toolTip.SetToolTip(this.m_vxiweb, resources.GetString("m_vxiweb.ToolTip"));
			this.m_vxiweb.Visible = ((bool)(resources.GetObject("m_vxiweb.Visible")));
			this.m_vxiweb.Click += new System.EventHandler(this.m_vxiweb_Click);
			// 
			// IocInterfaceVxiBridaVikPropertiesView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_vxiweb);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.m_horizontalRuleControl2);
			this.Controls.Add(this.m_horizontalRuleControl1);
			this.Controls.Add(this.m_hostnameTextBox);
			this.Controls.Add(this.m_hostnameLabel);
			this.Controls.Add(this.m_logErrorsField);
			this.Controls.Add(this.m_logErrorsLabel);
			this.Controls.Add(this.m_serverTimeoutUnitsLabel2);
			this.Controls.Add(this.m_serverTimeoutUnitsLabel1);
			this.Controls.Add(this.m_serverTimeoutUnitsLabel);
			this.Controls.Add(this.m_lessButton);
			this.Controls.Add(this.m_moreButton);
			this.Controls.Add(this.m_connectTimeoutTextBox);
			this.Controls.Add(this.m_infiniteTimeoutTextBox);
			this.Controls.Add(this.m_timeoutDeltaLabel);
			this.Controls.Add(this.m_connectTimeoutLabel);
			this.Controls.Add(this.m_autoDiscoverControl);
			this.Controls.Add(this.m_logicalUnitLabel);
			this.Controls.Add(this.m_siclNameTextBox);
			this.Controls.Add(this.m_siclNameLabel);
			this.Controls.Add(this.m_visaNameLabel);
			this.Controls.Add(this.m_logicalUnitTextBox);
			this.Controls.Add(this.m_timeoutDeltaTextBox);
			this.Controls.Add(this.m_infiniteTimeoutLabel);
			this.Controls.Add(this.m_visaNameTextBox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "IocInterfaceVxiBridaVikPropertiesView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.ViewDescriptionVisible = true;
			this.ViewStatusVisible = true;
			this.Load += new System.EventHandler(this.IocInterfaceVxiBridaVikPropertiesView_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.IocInterfaceVxiBridaVikPropertiesView_HelpRequested);
			this.Controls.SetChildIndex(this.m_visaNameTextBox, 0);
			this.Controls.SetChildIndex(this.m_infiniteTimeoutLabel, 0);
			this.Controls.SetChildIndex(this.m_timeoutDeltaTextBox, 0);
			this.Controls.SetChildIndex(this.m_logicalUnitTextBox, 0);
			this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
			this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
			this.Controls.SetChildIndex(this.m_siclNameTextBox, 0);
			this.Controls.SetChildIndex(this.m_logicalUnitLabel, 0);
			this.Controls.SetChildIndex(this.m_autoDiscoverControl, 0);
			this.Controls.SetChildIndex(this.m_connectTimeoutLabel, 0);
			this.Controls.SetChildIndex(this.m_timeoutDeltaLabel, 0);
			this.Controls.SetChildIndex(this.m_infiniteTimeoutTextBox, 0);
			this.Controls.SetChildIndex(this.m_connectTimeoutTextBox, 0);
			this.Controls.SetChildIndex(this.m_moreButton, 0);
			this.Controls.SetChildIndex(this.m_lessButton, 0);
			this.Controls.SetChildIndex(this.m_serverTimeoutUnitsLabel, 0);
			this.Controls.SetChildIndex(this.m_serverTimeoutUnitsLabel1, 0);
			this.Controls.SetChildIndex(this.m_serverTimeoutUnitsLabel2, 0);
			this.Controls.SetChildIndex(this.m_logErrorsLabel, 0);
			this.Controls.SetChildIndex(this.m_logErrorsField, 0);
			this.Controls.SetChildIndex(this.m_hostnameLabel, 0);
			this.Controls.SetChildIndex(this.m_hostnameTextBox, 0);
			this.Controls.SetChildIndex(this.m_horizontalRuleControl1, 0);
			this.Controls.SetChildIndex(this.m_horizontalRuleControl2, 0);
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.m_vxiweb, 0);
			this.ResumeLayout(false);

		}
        #endregion
        #region Event Handlers

		private void m_moreButton_Click(object sender, System.EventArgs e)
		{
			// The flag is set first, because UpdateDetailedView reads DetailedView to decide the
			// visibility of every control.
			this.DetailedView = true;
			this.UpdateDetailedView();
		}

		private void m_lessButton_Click(object sender, System.EventArgs e)
		{
			this.DetailedView = false;
			this.UpdateDetailedView();
		}

		private void IocInterfaceVxiBridaVikPropertiesView_Load(object sender, System.EventArgs e)
		{
            this.ViewTitleVisible = true;
			this.ViewDescriptionVisible = true;
			m_autoDiscoverControl.SetTip(ResMgr.GetString(ResMgr.AutoDiscoverTooltip));
			this.BringChangeButtonToFront();
			// Applies the current DetailedView so that the first display already hides the right
			// controls.
			this.UpdateDetailedView(); 
		}

		private void IocInterfaceVxiBridaVikPropertiesView_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			this.ShowHelp();
			// Marking the event handled stops it from bubbling to the parent after ShowHelp.
			hlpevent.Handled = true;
		}

        #endregion
        #region Constructors

        /// <summary>
        /// Runs only the designer setup and skips InitializeComponentPrivate, so
        /// m_IocInterfaceVxiBridaVik stays null; methods that read the element need the other
        /// constructor.
        /// </summary>
        public IocInterfaceVxiBridaVikPropertiesView()
			: base()
		{
			InitializeComponent();
			ConfigureColors();
		}

		public IocInterfaceVxiBridaVikPropertiesView(
			IocElement element,
			Agilent.TMFramework.Connectivity.IocModel model,
			Agilent.TMFramework.Connectivity.ApplicationServices services)
			: base(element, model, services)
		{
			InitializeComponent();
			InitializeComponentPrivate();
			// Keeps a typed reference to the element for UpdatePropertiesView and the web button;
			// the cast throws InvalidCastException for another element type.
			m_IocInterfaceVxiBridaVik = (IocInterfaceVxiBridaVik)element;

            SettingsConstants.InitializeSettings(m_settings);

			ConfigureColors();
			//register logical help file.
			string itemDirectory = System.IO.Path.Combine(Application.StartupPath, "intfcfg");
			// The help file path is built from the startup folder, then intfcfg, then the name
			// held in the HelpFileName resource.
			UseStandAloneHelpFile(System.IO.Path.Combine(itemDirectory, ResMgr.GetString(ResMgr.HelpFileName)));

		}
        #endregion
        #region Protected Functions

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Public Functions

        /// <summary>
        /// Base work runs first, then the title and detail boxes are filled; the call ends with
        /// UpdateDetailedView so the refreshed controls keep the current visibility.
        /// </summary>
        public override void UpdatePropertiesView()
		{
			base.UpdatePropertiesView();

			string title = ResMgr.GetString(ResMgr.ViewTitle);
			title = this.FormatPropertyViewTitleWithDisplayName(title, m_IocInterfaceVxiBridaVik);
			this.ViewTitle = title;
            this.ViewTitleVisible = true;
			this.ViewDescription = ResMgr.GetString(ResMgr.InterfaceDescriptionText);
			this.ViewDescriptionVisible = true;
            m_autoDiscoverControl.AutoDiscover=m_IocInterfaceVxiBridaVik.DeviceDiscoveryEnabled;
            m_visaNameTextBox.Text = m_IocInterfaceVxiBridaVik.VisaInterfaceId;
            m_hostnameTextBox.Text = m_IocInterfaceVxiBridaVik.HostName;
            m_siclNameTextBox.Text = m_IocInterfaceVxiBridaVik.SiclInterfaceId;
            m_logicalUnitTextBox.Text = m_IocInterfaceVxiBridaVik.LogicalUnit;
            m_infiniteTimeoutTextBox.Text = m_IocInterfaceVxiBridaVik.LanInfinitySeconds.ToString();
			m_timeoutDeltaTextBox.Text = m_IocInterfaceVxiBridaVik.ClientDeltaSeconds.ToString();
			m_connectTimeoutTextBox.Text = m_IocInterfaceVxiBridaVik.ConnectTimeoutMs.ToString();
			// LogErrors is shown as localized Yes or No text rather than True or False.
			if (m_IocInterfaceVxiBridaVik.LogErrors)
			{
				m_logErrorsField.Text = ResMgr.GetString(ResMgr.YesLabel);
			}
			else
			{
				m_logErrorsField.Text = ResMgr.GetString(ResMgr.NoLabel);
			}
			this.UpdateDetailedView(); 
		}

		/// <summary>
		/// Every detail control follows DetailedView. The less button shows only in detailed mode
		/// and the more button only outside it, so exactly one of the two is visible.
		/// </summary>
		public override void UpdateDetailedView()
		{
			base.UpdateDetailedView ();
			m_hostnameLabel.Visible = this.DetailedView;
			m_hostnameTextBox.Visible = this.DetailedView;
			m_horizontalRuleControl1.Visible = this.DetailedView;

			m_siclNameLabel.Visible = this.DetailedView;
            m_siclNameTextBox.Visible = this.DetailedView;
			m_logicalUnitLabel.Visible = this.DetailedView;
			m_logicalUnitTextBox.Visible = this.DetailedView;
			m_infiniteTimeoutLabel.Visible = this.DetailedView;
			m_infiniteTimeoutTextBox.Visible = this.DetailedView;			
			m_timeoutDeltaLabel.Visible = this.DetailedView;			
			m_timeoutDeltaTextBox.Visible = this.DetailedView;			
			m_connectTimeoutLabel.Visible = this.DetailedView;						
			m_connectTimeoutTextBox.Visible = this.DetailedView;			
			m_logErrorsLabel.Visible = this.DetailedView;			
			m_logErrorsField.Visible = this.DetailedView;
			m_serverTimeoutUnitsLabel.Visible = this.DetailedView;
			m_serverTimeoutUnitsLabel1.Visible = this.DetailedView;
			m_serverTimeoutUnitsLabel2.Visible = this.DetailedView;
            m_horizontalRuleControl2.Visible = this.DetailedView;
			m_autoDiscoverControl.Visible = this.DetailedView;

            m_lessButton.Visible = this.DetailedView;
			m_moreButton.Visible = !this.DetailedView;
		}

		public override void ShowHelp()
		{
			ShowAceHelp(HelpConstants.InterfaceVxiBridaVikViewHelpLink);
		}

        #endregion

		/// <summary>
		/// Gives the borderless read-only boxes the view's background; it must run after
		/// InitializeComponent, which creates them.
		/// </summary>
		private void ConfigureColors()
		{
			BackColor = base.BackColor;
            m_visaNameTextBox.BackColor = base.BackColor;
            m_hostnameTextBox.BackColor = base.BackColor;
            m_siclNameTextBox.BackColor = base.BackColor;
			m_logicalUnitTextBox.BackColor = base.BackColor;
			m_infiniteTimeoutTextBox.BackColor = base.BackColor;
			m_timeoutDeltaTextBox.BackColor = base.BackColor;
			m_connectTimeoutTextBox.BackColor = base.BackColor;
		}

		private void m_vxiweb_Click(object sender, System.EventArgs e)
		{
			// Places HostName between the http scheme and a fixed CGI path and passes the result
			// to Process.Start; an empty host name still makes the call, with no host part.
			System.Diagnostics.Process.Start("http://"+m_IocInterfaceVxiBridaVik.HostName.ToString()+"/cgi-bin/index.cgi?");
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
		}
	}
}
