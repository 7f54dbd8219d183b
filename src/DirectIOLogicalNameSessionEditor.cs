/*
 * A WinForms user control that lets a user create or edit an IVI configuration-store logical name
 * together with the session it points to, plus that session's open timeout, timeout and locked
 * values. One Setup overload starts a new logical name and session bound to a hardware asset,
 * optionally seeding a unique default name and description; the other loads an existing logical
 * name and its session. A Setup call must come first, because ValidateValues and Accept throw
 * while the config store field is still null. Accept parses the timeout texts with Int32.Parse
 * without checking them, so ValidateValues is what reports empty or non-integer text beforehand.
 */
using System;
using Ivi.ConfigServer.Interop;
using Agilent.TMFramework.InternalUtils;
using Agilent.TMFramework.InstrumentIO.Configuration;
using System.Windows.Forms;

namespace Agilent.TMToolkit.Utils
{
	/// <summary>
	/// This User Control handles creating, editing, and validation the LogicalName Info provided for
	/// the Direct IO based Instruments.
	/// </summary>
	public class DirectIOLogicalNameSessionEditor : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Display warnings and exceptions in the form itself
        /// </summary>
        private System.Windows.Forms.ErrorProvider m_errorProvider;

        /// <summary>
        /// The locked check box and the two timeout text boxes mirror the session's locked, open
        /// timeout and timeout data components through CopyDataComponentValuesToControls and
        /// CopyControlValuesToDataComponents.
        /// </summary>
        private System.Windows.Forms.CheckBox m_lockedCheckBox;
        private System.Windows.Forms.Label m_openTimeoutLabel;
        private System.Windows.Forms.TextBox m_openTimeoutTextBox;
        private System.Windows.Forms.TextBox m_timeoutTextBox;
        private System.Windows.Forms.Label m_timeoutLabel;
        private System.Windows.Forms.TextBox m_logicalNameTextBox;
        private System.Windows.Forms.TextBox m_logicalNameDescriptionTextBox;
        private System.Windows.Forms.Label m_logicalNameLabel;
        private System.Windows.Forms.Label m_logicalNameDescriptionLabel;

        /// <summary>
        /// Store the passed in IviConfigStore from the Setup() method for use in other methods
        /// </summary>
        private Ivi.ConfigServer.Interop.IviConfigStore m_configStore;

        /// <summary>
        /// Holds LogicalName being edited in the control
        /// </summary>
        private Ivi.ConfigServer.Interop.IviLogicalName m_logicalName;

        /// <summary>
        /// Holds Session that the LogicalName refers to
        /// </summary>
        private Ivi.ConfigServer.Interop.IviSession m_session;

        /// <summary>
        /// Holds HardwareAsset that Session refers to
        /// </summary>
        private Ivi.ConfigServer.Interop.IviHardwareAsset m_hardwareAsset;

        /// <summary>
        /// Holds information as to whether this is a newly created logical name/session or a previously existing one
        /// </summary>
        private bool m_editingExistingLogicalName = false;

		/// <summary>
		/// Only builds the child controls; the editor holds no logical name or session until one of
		/// the Setup overloads runs.
		/// </summary>
		public DirectIOLogicalNameSessionEditor()
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components starts as null and is not assigned in InitializeComponent, so this
				// check guards the Dispose call.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DirectIOLogicalNameSessionEditor));
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider();
            this.m_logicalNameLabel = new System.Windows.Forms.Label();
            this.m_logicalNameDescriptionLabel = new System.Windows.Forms.Label();
            this.m_logicalNameTextBox = new System.Windows.Forms.TextBox();
            this.m_logicalNameDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.m_lockedCheckBox = new System.Windows.Forms.CheckBox();
            this.m_openTimeoutLabel = new System.Windows.Forms.Label();
            this.m_openTimeoutTextBox = new System.Windows.Forms.TextBox();
            this.m_timeoutTextBox = new System.Windows.Forms.TextBox();
            this.m_timeoutLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("m_errorProvider.Icon")));
            // 
            // m_logicalNameLabel
            // 
            this.m_logicalNameLabel.AccessibleDescription = ((string)(resources.GetObject("m_logicalNameLabel.AccessibleDescription")));
            this.m_logicalNameLabel.AccessibleName = ((string)(resources.GetObject("m_logicalNameLabel.AccessibleName")));
            this.m_logicalNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalNameLabel.Anchor")));
            this.m_logicalNameLabel.AutoSize = ((bool)(resources.GetObject("m_logicalNameLabel.AutoSize")));
            this.m_logicalNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalNameLabel.Dock")));
            this.m_logicalNameLabel.Enabled = ((bool)(resources.GetObject("m_logicalNameLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_logicalNameLabel, resources.GetString("m_logicalNameLabel.Error"));
            this.m_logicalNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalNameLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logicalNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalNameLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalNameLabel, ((int)(resources.GetObject("m_logicalNameLabel.IconPadding"))));
            this.m_logicalNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_logicalNameLabel.Image")));
            this.m_logicalNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalNameLabel.ImageAlign")));
            this.m_logicalNameLabel.ImageIndex = ((int)(resources.GetObject("m_logicalNameLabel.ImageIndex")));
            this.m_logicalNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalNameLabel.ImeMode")));
            this.m_logicalNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalNameLabel.Location")));
            this.m_logicalNameLabel.Name = "m_logicalNameLabel";
            this.m_logicalNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalNameLabel.RightToLeft")));
            this.m_logicalNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalNameLabel.Size")));
            this.m_logicalNameLabel.TabIndex = ((int)(resources.GetObject("m_logicalNameLabel.TabIndex")));
            this.m_logicalNameLabel.Text = resources.GetString("m_logicalNameLabel.Text");
            this.m_logicalNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalNameLabel.TextAlign")));
            this.m_logicalNameLabel.Visible = ((bool)(resources.GetObject("m_logicalNameLabel.Visible")));
            // 
            // m_logicalNameDescriptionLabel
            // 
            this.m_logicalNameDescriptionLabel.AccessibleDescription = ((string)(resources.GetObject("m_logicalNameDescriptionLabel.AccessibleDescription")));
            this.m_logicalNameDescriptionLabel.AccessibleName = ((string)(resources.GetObject("m_logicalNameDescriptionLabel.AccessibleName")));
            this.m_logicalNameDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalNameDescriptionLabel.Anchor")));
            this.m_logicalNameDescriptionLabel.AutoSize = ((bool)(resources.GetObject("m_logicalNameDescriptionLabel.AutoSize")));
            this.m_logicalNameDescriptionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalNameDescriptionLabel.Dock")));
            this.m_logicalNameDescriptionLabel.Enabled = ((bool)(resources.GetObject("m_logicalNameDescriptionLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_logicalNameDescriptionLabel, resources.GetString("m_logicalNameDescriptionLabel.Error"));
            this.m_logicalNameDescriptionLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalNameDescriptionLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logicalNameDescriptionLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalNameDescriptionLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalNameDescriptionLabel, ((int)(resources.GetObject("m_logicalNameDescriptionLabel.IconPadding"))));
            this.m_logicalNameDescriptionLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_logicalNameDescriptionLabel.Image")));
            this.m_logicalNameDescriptionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalNameDescriptionLabel.ImageAlign")));
            this.m_logicalNameDescriptionLabel.ImageIndex = ((int)(resources.GetObject("m_logicalNameDescriptionLabel.ImageIndex")));
            this.m_logicalNameDescriptionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalNameDescriptionLabel.ImeMode")));
            this.m_logicalNameDescriptionLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalNameDescriptionLabel.Location")));
            this.m_logicalNameDescriptionLabel.Name = "m_logicalNameDescriptionLabel";
            this.m_logicalNameDescriptionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalNameDescriptionLabel.RightToLeft")));
            this.m_logicalNameDescriptionLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalNameDescriptionLabel.Size")));
            this.m_logicalNameDescriptionLabel.TabIndex = ((int)(resources.GetObject("m_logicalNameDescriptionLabel.TabIndex")));
            this.m_logicalNameDescriptionLabel.Text = resources.GetString("m_logicalNameDescriptionLabel.Text");
            this.m_logicalNameDescriptionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_logicalNameDescriptionLabel.TextAlign")));
            this.m_logicalNameDescriptionLabel.Visible = ((bool)(resources.GetObject("m_logicalNameDescriptionLabel.Visible")));
            // 
            // m_logicalNameTextBox
            // 
            this.m_logicalNameTextBox.AccessibleDescription = ((string)(resources.GetObject("m_logicalNameTextBox.AccessibleDescription")));
            this.m_logicalNameTextBox.AccessibleName = ((string)(resources.GetObject("m_logicalNameTextBox.AccessibleName")));
            this.m_logicalNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalNameTextBox.Anchor")));
            this.m_logicalNameTextBox.AutoSize = ((bool)(resources.GetObject("m_logicalNameTextBox.AutoSize")));
            this.m_logicalNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logicalNameTextBox.BackgroundImage")));
            this.m_logicalNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalNameTextBox.Dock")));
            this.m_logicalNameTextBox.Enabled = ((bool)(resources.GetObject("m_logicalNameTextBox.Enabled")));
            this.m_errorProvider.SetError(this.m_logicalNameTextBox, resources.GetString("m_logicalNameTextBox.Error"));
            this.m_logicalNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalNameTextBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logicalNameTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalNameTextBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalNameTextBox, ((int)(resources.GetObject("m_logicalNameTextBox.IconPadding"))));
            this.m_logicalNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalNameTextBox.ImeMode")));
            this.m_logicalNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalNameTextBox.Location")));
            this.m_logicalNameTextBox.MaxLength = ((int)(resources.GetObject("m_logicalNameTextBox.MaxLength")));
            this.m_logicalNameTextBox.Multiline = ((bool)(resources.GetObject("m_logicalNameTextBox.Multiline")));
            this.m_logicalNameTextBox.Name = "m_logicalNameTextBox";
            this.m_logicalNameTextBox.PasswordChar = ((char)(resources.GetObject("m_logicalNameTextBox.PasswordChar")));
            this.m_logicalNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalNameTextBox.RightToLeft")));
            this.m_logicalNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_logicalNameTextBox.ScrollBars")));
            this.m_logicalNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalNameTextBox.Size")));
            this.m_logicalNameTextBox.TabIndex = ((int)(resources.GetObject("m_logicalNameTextBox.TabIndex")));
            this.m_logicalNameTextBox.Text = resources.GetString("m_logicalNameTextBox.Text");
            this.m_logicalNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_logicalNameTextBox.TextAlign")));
            this.m_logicalNameTextBox.Visible = ((bool)(resources.GetObject("m_logicalNameTextBox.Visible")));
            this.m_logicalNameTextBox.WordWrap = ((bool)(resources.GetObject("m_logicalNameTextBox.WordWrap")));
            // 
            // m_logicalNameDescriptionTextBox
            // 
            this.m_logicalNameDescriptionTextBox.AccessibleDescription = ((string)(resources.GetObject("m_logicalNameDescriptionTextBox.AccessibleDescription")));
            this.m_logicalNameDescriptionTextBox.AccessibleName = ((string)(resources.GetObject("m_logicalNameDescriptionTextBox.AccessibleName")));
            this.m_logicalNameDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_logicalNameDescriptionTextBox.Anchor")));
            this.m_logicalNameDescriptionTextBox.AutoSize = ((bool)(resources.GetObject("m_logicalNameDescriptionTextBox.AutoSize")));
            this.m_logicalNameDescriptionTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_logicalNameDescriptionTextBox.BackgroundImage")));
            this.m_logicalNameDescriptionTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_logicalNameDescriptionTextBox.Dock")));
            this.m_logicalNameDescriptionTextBox.Enabled = ((bool)(resources.GetObject("m_logicalNameDescriptionTextBox.Enabled")));
            this.m_errorProvider.SetError(this.m_logicalNameDescriptionTextBox, resources.GetString("m_logicalNameDescriptionTextBox.Error"));
            this.m_logicalNameDescriptionTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_logicalNameDescriptionTextBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_logicalNameDescriptionTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalNameDescriptionTextBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_logicalNameDescriptionTextBox, ((int)(resources.GetObject("m_logicalNameDescriptionTextBox.IconPadding"))));
            this.m_logicalNameDescriptionTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_logicalNameDescriptionTextBox.ImeMode")));
            this.m_logicalNameDescriptionTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_logicalNameDescriptionTextBox.Location")));
            this.m_logicalNameDescriptionTextBox.MaxLength = ((int)(resources.GetObject("m_logicalNameDescriptionTextBox.MaxLength")));
            this.m_logicalNameDescriptionTextBox.Multiline = ((bool)(resources.GetObject("m_logicalNameDescriptionTextBox.Multiline")));
            this.m_logicalNameDescriptionTextBox.Name = "m_logicalNameDescriptionTextBox";
            this.m_logicalNameDescriptionTextBox.PasswordChar = ((char)(resources.GetObject("m_logicalNameDescriptionTextBox.PasswordChar")));
            this.m_logicalNameDescriptionTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_logicalNameDescriptionTextBox.RightToLeft")));
            this.m_logicalNameDescriptionTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_logicalNameDescriptionTextBox.ScrollBars")));
            this.m_logicalNameDescriptionTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_logicalNameDescriptionTextBox.Size")));
            this.m_logicalNameDescriptionTextBox.TabIndex = ((int)(resources.GetObject("m_logicalNameDescriptionTextBox.TabIndex")));
            this.m_logicalNameDescriptionTextBox.Text = resources.GetString("m_logicalNameDescriptionTextBox.Text");
            this.m_logicalNameDescriptionTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_logicalNameDescriptionTextBox.TextAlign")));
            this.m_logicalNameDescriptionTextBox.Visible = ((bool)(resources.GetObject("m_logicalNameDescriptionTextBox.Visible")));
            this.m_logicalNameDescriptionTextBox.WordWrap = ((bool)(resources.GetObject("m_logicalNameDescriptionTextBox.WordWrap")));
            // 
            // m_lockedCheckBox
            // 
            this.m_lockedCheckBox.AccessibleDescription = ((string)(resources.GetObject("m_lockedCheckBox.AccessibleDescription")));
            this.m_lockedCheckBox.AccessibleName = ((string)(resources.GetObject("m_lockedCheckBox.AccessibleName")));
            this.m_lockedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lockedCheckBox.Anchor")));
            this.m_lockedCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_lockedCheckBox.Appearance")));
            this.m_lockedCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lockedCheckBox.BackgroundImage")));
            this.m_lockedCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lockedCheckBox.CheckAlign")));
            this.m_lockedCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lockedCheckBox.Dock")));
            this.m_lockedCheckBox.Enabled = ((bool)(resources.GetObject("m_lockedCheckBox.Enabled")));
            this.m_errorProvider.SetError(this.m_lockedCheckBox, resources.GetString("m_lockedCheckBox.Error"));
            this.m_lockedCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_lockedCheckBox.FlatStyle")));
            this.m_lockedCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_lockedCheckBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_lockedCheckBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_lockedCheckBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_lockedCheckBox, ((int)(resources.GetObject("m_lockedCheckBox.IconPadding"))));
            this.m_lockedCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_lockedCheckBox.Image")));
            this.m_lockedCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lockedCheckBox.ImageAlign")));
            this.m_lockedCheckBox.ImageIndex = ((int)(resources.GetObject("m_lockedCheckBox.ImageIndex")));
            this.m_lockedCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lockedCheckBox.ImeMode")));
            this.m_lockedCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_lockedCheckBox.Location")));
            this.m_lockedCheckBox.Name = "m_lockedCheckBox";
            this.m_lockedCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lockedCheckBox.RightToLeft")));
            this.m_lockedCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_lockedCheckBox.Size")));
            this.m_lockedCheckBox.TabIndex = ((int)(resources.GetObject("m_lockedCheckBox.TabIndex")));
            this.m_lockedCheckBox.Text = resources.GetString("m_lockedCheckBox.Text");
            this.m_lockedCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lockedCheckBox.TextAlign")));
            this.m_lockedCheckBox.Visible = ((bool)(resources.GetObject("m_lockedCheckBox.Visible")));
            // 
            // m_openTimeoutLabel
            // 
            this.m_openTimeoutLabel.AccessibleDescription = ((string)(resources.GetObject("m_openTimeoutLabel.AccessibleDescription")));
            this.m_openTimeoutLabel.AccessibleName = ((string)(resources.GetObject("m_openTimeoutLabel.AccessibleName")));
            this.m_openTimeoutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_openTimeoutLabel.Anchor")));
            this.m_openTimeoutLabel.AutoSize = ((bool)(resources.GetObject("m_openTimeoutLabel.AutoSize")));
            this.m_openTimeoutLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_openTimeoutLabel.Dock")));
            this.m_openTimeoutLabel.Enabled = ((bool)(resources.GetObject("m_openTimeoutLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_openTimeoutLabel, resources.GetString("m_openTimeoutLabel.Error"));
            this.m_openTimeoutLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_openTimeoutLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_openTimeoutLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_openTimeoutLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_openTimeoutLabel, ((int)(resources.GetObject("m_openTimeoutLabel.IconPadding"))));
            this.m_openTimeoutLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_openTimeoutLabel.Image")));
            this.m_openTimeoutLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_openTimeoutLabel.ImageAlign")));
            this.m_openTimeoutLabel.ImageIndex = ((int)(resources.GetObject("m_openTimeoutLabel.ImageIndex")));
            this.m_openTimeoutLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_openTimeoutLabel.ImeMode")));
            this.m_openTimeoutLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_openTimeoutLabel.Location")));
            this.m_openTimeoutLabel.Name = "m_openTimeoutLabel";
            this.m_openTimeoutLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_openTimeoutLabel.RightToLeft")));
            this.m_openTimeoutLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_openTimeoutLabel.Size")));
            this.m_openTimeoutLabel.TabIndex = ((int)(resources.GetObject("m_openTimeoutLabel.TabIndex")));
            this.m_openTimeoutLabel.Text = resources.GetString("m_openTimeoutLabel.Text");
            this.m_openTimeoutLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_openTimeoutLabel.TextAlign")));
            this.m_openTimeoutLabel.Visible = ((bool)(resources.GetObject("m_openTimeoutLabel.Visible")));
            // 
            // m_openTimeoutTextBox
            // 
            this.m_openTimeoutTextBox.AccessibleDescription = ((string)(resources.GetObject("m_openTimeoutTextBox.AccessibleDescription")));
            this.m_openTimeoutTextBox.AccessibleName = ((string)(resources.GetObject("m_openTimeoutTextBox.AccessibleName")));
            this.m_openTimeoutTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_openTimeoutTextBox.Anchor")));
            this.m_openTimeoutTextBox.AutoSize = ((bool)(resources.GetObject("m_openTimeoutTextBox.AutoSize")));
            this.m_openTimeoutTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_openTimeoutTextBox.BackgroundImage")));
            this.m_openTimeoutTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_openTimeoutTextBox.Dock")));
            this.m_openTimeoutTextBox.Enabled = ((bool)(resources.GetObject("m_openTimeoutTextBox.Enabled")));
            this.m_errorProvider.SetError(this.m_openTimeoutTextBox, resources.GetString("m_openTimeoutTextBox.Error"));
            this.m_openTimeoutTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_openTimeoutTextBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_openTimeoutTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_openTimeoutTextBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_openTimeoutTextBox, ((int)(resources.GetObject("m_openTimeoutTextBox.IconPadding"))));
            this.m_openTimeoutTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_openTimeoutTextBox.ImeMode")));
            this.m_openTimeoutTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_openTimeoutTextBox.Location")));
            this.m_openTimeoutTextBox.MaxLength = ((int)(resources.GetObject("m_openTimeoutTextBox.MaxLength")));
            this.m_openTimeoutTextBox.Multiline = ((bool)(resources.GetObject("m_openTimeoutTextBox.Multiline")));
            this.m_openTimeoutTextBox.Name = "m_openTimeoutTextBox";
            this.m_openTimeoutTextBox.PasswordChar = ((char)(resources.GetObject("m_openTimeoutTextBox.PasswordChar")));
            this.m_openTimeoutTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_openTimeoutTextBox.RightToLeft")));
            this.m_openTimeoutTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_openTimeoutTextBox.ScrollBars")));
            this.m_openTimeoutTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_openTimeoutTextBox.Size")));
            this.m_openTimeoutTextBox.TabIndex = ((int)(resources.GetObject("m_openTimeoutTextBox.TabIndex")));
            this.m_openTimeoutTextBox.Text = resources.GetString("m_openTimeoutTextBox.Text");
            this.m_openTimeoutTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_openTimeoutTextBox.TextAlign")));
            this.m_openTimeoutTextBox.Visible = ((bool)(resources.GetObject("m_openTimeoutTextBox.Visible")));
            this.m_openTimeoutTextBox.WordWrap = ((bool)(resources.GetObject("m_openTimeoutTextBox.WordWrap")));
            // 
            // m_timeoutTextBox
            // 
            this.m_timeoutTextBox.AccessibleDescription = ((string)(resources.GetObject("m_timeoutTextBox.AccessibleDescription")));
            this.m_timeoutTextBox.AccessibleName = ((string)(resources.GetObject("m_timeoutTextBox.AccessibleName")));
            this.m_timeoutTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_timeoutTextBox.Anchor")));
            this.m_timeoutTextBox.AutoSize = ((bool)(resources.GetObject("m_timeoutTextBox.AutoSize")));
            this.m_timeoutTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_timeoutTextBox.BackgroundImage")));
            this.m_timeoutTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_timeoutTextBox.Dock")));
            this.m_timeoutTextBox.Enabled = ((bool)(resources.GetObject("m_timeoutTextBox.Enabled")));
            this.m_errorProvider.SetError(this.m_timeoutTextBox, resources.GetString("m_timeoutTextBox.Error"));
            this.m_timeoutTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_timeoutTextBox.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_timeoutTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_timeoutTextBox.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_timeoutTextBox, ((int)(resources.GetObject("m_timeoutTextBox.IconPadding"))));
            this.m_timeoutTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_timeoutTextBox.ImeMode")));
            this.m_timeoutTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_timeoutTextBox.Location")));
            this.m_timeoutTextBox.MaxLength = ((int)(resources.GetObject("m_timeoutTextBox.MaxLength")));
            this.m_timeoutTextBox.Multiline = ((bool)(resources.GetObject("m_timeoutTextBox.Multiline")));
            this.m_timeoutTextBox.Name = "m_timeoutTextBox";
            this.m_timeoutTextBox.PasswordChar = ((char)(resources.GetObject("m_timeoutTextBox.PasswordChar")));
            this.m_timeoutTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_timeoutTextBox.RightToLeft")));
            this.m_timeoutTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_timeoutTextBox.ScrollBars")));
            this.m_timeoutTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_timeoutTextBox.Size")));
            this.m_timeoutTextBox.TabIndex = ((int)(resources.GetObject("m_timeoutTextBox.TabIndex")));
            this.m_timeoutTextBox.Text = resources.GetString("m_timeoutTextBox.Text");
            this.m_timeoutTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_timeoutTextBox.TextAlign")));
            this.m_timeoutTextBox.Visible = ((bool)(resources.GetObject("m_timeoutTextBox.Visible")));
            this.m_timeoutTextBox.WordWrap = ((bool)(resources.GetObject("m_timeoutTextBox.WordWrap")));
            // 
            // m_timeoutLabel
            // 
            this.m_timeoutLabel.AccessibleDescription = ((string)(resources.GetObject("m_timeoutLabel.AccessibleDescription")));
            this.m_timeoutLabel.AccessibleName = ((string)(resources.GetObject("m_timeoutLabel.AccessibleName")));
            this.m_timeoutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_timeoutLabel.Anchor")));
            this.m_timeoutLabel.AutoSize = ((bool)(resources.GetObject("m_timeoutLabel.AutoSize")));
            this.m_timeoutLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_timeoutLabel.Dock")));
            this.m_timeoutLabel.Enabled = ((bool)(resources.GetObject("m_timeoutLabel.Enabled")));
            this.m_errorProvider.SetError(this.m_timeoutLabel, resources.GetString("m_timeoutLabel.Error"));
            this.m_timeoutLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_timeoutLabel.Font")));
            this.m_errorProvider.SetIconAlignment(this.m_timeoutLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_timeoutLabel.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this.m_timeoutLabel, ((int)(resources.GetObject("m_timeoutLabel.IconPadding"))));
            this.m_timeoutLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_timeoutLabel.Image")));
            this.m_timeoutLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_timeoutLabel.ImageAlign")));
            this.m_timeoutLabel.ImageIndex = ((int)(resources.GetObject("m_timeoutLabel.ImageIndex")));
            this.m_timeoutLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_timeoutLabel.ImeMode")));
            this.m_timeoutLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_timeoutLabel.Location")));
            this.m_timeoutLabel.Name = "m_timeoutLabel";
            this.m_timeoutLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_timeoutLabel.RightToLeft")));
            this.m_timeoutLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_timeoutLabel.Size")));
            this.m_timeoutLabel.TabIndex = ((int)(resources.GetObject("m_timeoutLabel.TabIndex")));
            this.m_timeoutLabel.Text = resources.GetString("m_timeoutLabel.Text");
            this.m_timeoutLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_timeoutLabel.TextAlign")));
            this.m_timeoutLabel.Visible = ((bool)(resources.GetObject("m_timeoutLabel.Visible")));
            // 
            // DirectIOLogicalNameSessionEditor
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.m_timeoutTextBox,
                                                                          this.m_timeoutLabel,
                                                                          this.m_openTimeoutTextBox,
                                                                          this.m_openTimeoutLabel,
                                                                          this.m_lockedCheckBox,
                                                                          this.m_logicalNameDescriptionTextBox,
                                                                          this.m_logicalNameTextBox,
                                                                          this.m_logicalNameDescriptionLabel,
                                                                          this.m_logicalNameLabel});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.m_errorProvider.SetError(this, resources.GetString("$this.Error"));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.m_errorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.m_errorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DirectIOLogicalNameSessionEditor";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.ResumeLayout(false);
        }
		#endregion

        /// <summary>
        /// Setup() is used to begin creation of a new LogicalName/Session
        /// </summary>
        /// <param name="configStore">Holds the IviConfigStore that the LogicalName and Session should live in</param>
        /// <param name="hardwareAsset">Hardware Asset that this Session wraps</param>
        /// <param name="defaultValueBase">Text to use a basis for a new default LogicalName (will create xxx, xxx #1, xxx #2, etc as default name until unique name created)</param>
        [CLSCompliant(false)]
        public void Setup(Ivi.ConfigServer.Interop.IviConfigStore configStore, Ivi.ConfigServer.Interop.IviHardwareAsset hardwareAsset, string defaultValueBase)
        {
            // Both arguments are checked before any field is changed, so a null argument leaves
            // the earlier editing state intact.
            if (configStore == null)
                throw new System.ArgumentNullException("configStore");
            if (hardwareAsset == null)
                throw new System.ArgumentNullException("hardwareAsset");

            m_configStore = configStore;
            m_hardwareAsset = hardwareAsset;
            // False makes ValidateValues reject any name that already exists in the store, even
            // one matching the current text.
            m_editingExistingLogicalName = false;

            // Fresh objects are linked asset to session to logical name here but are not added to
            // the store; Accept hands them back to the caller through its ref parameters.
            m_logicalName = new IviLogicalNameClass();
            m_session = new IviSessionClass();
            m_session.HardwareAsset = m_hardwareAsset;
            m_logicalName.Session = m_session;

            // With a null or empty base the name and description boxes keep whatever text they
            // already had. With base "Scope", where "Scope" and "Scope #1" already exist, the
            // default name becomes "Scope #2".
            if ((defaultValueBase != null) && (defaultValueBase != String.Empty))
            {
                //create default LogicalName and Description fields if defaultValueBase specified
                string baseNamePlusSuffix = GenerateUniqueLogicalName(m_configStore, defaultValueBase);
                // The Default_Description resource string is a format string filled with the
                // generated unique name.
                string description = String.Format(ResMgr.GetString("Default_Description"), baseNamePlusSuffix);

                m_logicalNameTextBox.Text = baseNamePlusSuffix;
                m_logicalNameDescriptionTextBox.Text = description;
            }

            // Loads the timeout and locked controls from whatever the driver-type manager reports
            // for the newly created session.
            CopyDataComponentValuesToControls();
        }

        /// <summary>
        /// Setup() is used to begin creation of a new session for an already existing hardware asset
        /// Wrapper around Setup(configStore, hardwareAsset, defaultValueBase) put in for VB usage
        /// </summary>
        /// <param name="configStore">Holds the IviConfigStore that the LogicalName and Session should live in</param>
        /// <param name="hardwareAsset">Hardware Asset that this Session wraps</param>
        [CLSCompliant(false)]
        public void Setup(Ivi.ConfigServer.Interop.IviConfigStore configStore, Ivi.ConfigServer.Interop.IviHardwareAsset hardwareAsset)
        {
            // Passing null skips default name generation, so the name and description boxes are
            // left unchanged.
            Setup(configStore, hardwareAsset, null);
        }

        /// <summary>
        /// Setup() is used to begin editing of a logicalname/session
        /// </summary>
        /// <param name="configStore">Holds the IviConfigStore that the LogicalName and Session should live in</param>
        [CLSCompliant(false)]
        public void Setup(Ivi.ConfigServer.Interop.IviConfigStore configStore, Ivi.ConfigServer.Interop.IviLogicalName logicalName)
        {
            if (configStore == null)
                throw new System.ArgumentNullException("configStore");
            if (logicalName == null)
                throw new System.ArgumentNullException("logicalName");

            m_configStore = configStore;
            m_logicalName = logicalName;
            // A logical name without a session is rejected, but the config store and logical name
            // fields have already been replaced when this throws.
            m_session = m_logicalName.Session;
            if (m_session == null)
            {
                string text = String.Format(ResMgr.GetString("LogicalNameHasNoSession"), m_logicalName.Name);
                throw new IviInvalidItemException(text);
            }

            // The edit path is not tied to a separately supplied hardware asset.
            m_hardwareAsset = null;
            // True lets ValidateValues accept an existing name as long as it equals the logical
            // name being edited.
            m_editingExistingLogicalName = true;

            m_logicalNameTextBox.Text = m_logicalName.Name;
            m_logicalNameDescriptionTextBox.Text = m_logicalName.Description;

            CopyDataComponentValuesToControls();
        }

        /// <summary>
        /// Copy the user control text fields into the logical name and session.
        /// </summary>
        [CLSCompliant(false)]
        public void Accept(ref Ivi.ConfigServer.Interop.IviLogicalName logicalName, ref Ivi.ConfigServer.Interop.IviSession session)
        {
            // Guards against use before Setup, when m_logicalName and m_session would still be
            // null.
            if (m_configStore == null)
                throw new InvalidOperationException("Internal Error: Must call Setup() first");

            string newLogicalName = m_logicalNameTextBox.Text;
            // The session is renamed together with the logical name so both keep the same name; an
            // unchanged name is not written back.
            if (newLogicalName != m_logicalName.Name)
            {
                m_logicalName.Name = newLogicalName;
                m_session.Name = newLogicalName;
            }
            string newDescription = m_logicalNameDescriptionTextBox.Text;
            // The description is written to both objects on every Accept, whether or not it
            // changed.
            m_logicalName.Description = newDescription;
            m_session.Description = newDescription;

            // If the timeout text is not a valid integer this throws after the name and
            // description have already been written.
            CopyControlValuesToDataComponents();

            // The caller receives the same objects the control holds, so later edits through this
            // control affect them too.
            logicalName = m_logicalName;
            session = m_session;
        }

        /// <summary>
        /// Validate all of the user-entered text fields.   If any field is invalid, warned the user,
        /// and return false.  Otherwise, return true.
        /// </summary>
        public bool ValidateValues()
        {
            if (m_configStore == null)
                throw new InvalidOperationException("Internal Error: Must call Setup() first");

            string logicalNameErrorText = String.Empty;
            string newLogicalName = m_logicalNameTextBox.Text;
            bool logicalNameOK = true;
            // Only the length is checked, so a name made of spaces passes this test.
            if (newLogicalName.Length == 0)     //if empty
            {
                logicalNameOK = false;
                logicalNameErrorText = ResMgr.GetString("SessionEditor_NameEmpty");
            }
            else if (NameExists(newLogicalName))    //if name already exists, then see if you're editing the logical name -- replacing it with the same logical name would be acceptable
            {
                // An existing name is an error unless this is an edit and the name is unchanged:
                // editing "DMM" and keeping "DMM" passes, while renaming it to an existing "Scope"
                // or creating a new "DMM" fails.
                if ((!m_editingExistingLogicalName) || (m_logicalName.Name != newLogicalName))
                {
                    logicalNameOK = false;
                    logicalNameErrorText = String.Format(ResMgr.GetString("SessionEditor_NameExists"), newLogicalName);
                }
            }
            
            string timeoutText = m_timeoutTextBox.Text;
            string timeoutErrorText = String.Empty;
            bool timeoutOK = true;
            if (timeoutText.Length == 0)        //if empty
            {
                timeoutOK = false;
                timeoutErrorText = ResMgr.GetString("SessionEditor_TimeoutEmpty");
            }
            else
            {
                try
                {
                    // Any parse failure counts as invalid, including overflow: "-5" passes, while
                    // "2147483648" and "1.5" are rejected.
                    Int32.Parse(timeoutText);      //if not an integer
                }
                catch
                {
                    timeoutOK = false;
                    timeoutErrorText = ResMgr.GetString("SessionEditor_TimeoutInvalid");
                }
            }

            string openTimeoutText = m_openTimeoutTextBox.Text;
            string openTimeoutErrorText = String.Empty;
            bool openTimeoutOK = true;
            if (openTimeoutText.Length == 0)        //if empty
            {
                openTimeoutOK = false;
                // The open timeout reuses the same empty and invalid messages as the timeout.
                openTimeoutErrorText = ResMgr.GetString("SessionEditor_TimeoutEmpty");
            }
            else
            {
                try
                {
                    Int32.Parse(openTimeoutText);      //if not an integer
                }
                catch
                {
                    openTimeoutOK = false;
                    openTimeoutErrorText = ResMgr.GetString("SessionEditor_TimeoutInvalid");
                }
            }

            // An empty error text clears the icon, so setting all three fields on every call also
            // removes errors from an earlier failed check.
            m_errorProvider.SetError(m_logicalNameTextBox, logicalNameErrorText);
            m_errorProvider.SetIconAlignment(m_logicalNameTextBox, ErrorIconAlignment.MiddleLeft);
            m_errorProvider.SetError(m_timeoutTextBox, timeoutErrorText);
            m_errorProvider.SetIconAlignment(m_timeoutTextBox, ErrorIconAlignment.MiddleLeft);
            m_errorProvider.SetError(m_openTimeoutTextBox, openTimeoutErrorText);
            m_errorProvider.SetIconAlignment(m_openTimeoutTextBox, ErrorIconAlignment.MiddleLeft);

            // All three checks run before this point so that each bad field shows its own error
            // icon, not just the first one found.
            if (logicalNameOK && timeoutOK && openTimeoutOK)
                return true;
            else
                return false;
        }

        /// <summary>
        /// True when the session collection or the logical-name collection yields an entry for
        /// the name, because Accept gives the session the logical name's name. Any exception from
        /// a lookup counts as "not found" in that collection.
        /// </summary>
        private bool NameExists(string name)
        {
            // Stays true unless both the session lookup and the logical-name lookup throw.
            bool configStoreContainsTargetName = true;
            try
            {
                IviSession sessionMatchingName = m_configStore.Sessions[name];
            }
            catch
            {
                try
                {
                    IviLogicalName logicalNameMatchingName = m_configStore.LogicalNames[name];
                }
                catch
                {
                    configStoreContainsTargetName = false;
                }
            }
            return configStoreContainsTargetName;
        }

        /// <summary>
        /// Tries the base itself, then "base #1", "base #2" and so on, returning the first
        /// candidate that NameExists reports as free.
        /// </summary>
        private string GenerateUniqueLogicalName(IviConfigStore configStore, string defaultBase)
        {
            string uniqueLogicalName = defaultBase;
            Int32 defaultBaseSuffix = 1;

            while (NameExists(uniqueLogicalName))
            {
                // The suffix starts at 1, so the second candidate tried is "base #1", not "base
                // #2".
                uniqueLogicalName = defaultBase + " #" + defaultBaseSuffix;
                defaultBaseSuffix++;
            }
            return uniqueLogicalName;
        }

        /// <summary>
        /// Each value is parsed and written in turn, so a bad timeout text throws after the open
        /// timeout has already been stored in the session.
        /// </summary>
        private void CopyControlValuesToDataComponents()
        {
            string openTimeoutText = m_openTimeoutTextBox.Text;
            Int32 newOpenTimeout = Int32.Parse(openTimeoutText);
            DirectIoSessionDriverTypeManager.SetOpenTimeoutDataComponentValue(m_session, newOpenTimeout);

            string timeoutText = m_timeoutTextBox.Text;
            Int32 newTimeout = Int32.Parse(timeoutText);
            DirectIoSessionDriverTypeManager.SetTimeoutDataComponentValue(m_session, newTimeout);

            bool newLocked = m_lockedCheckBox.Checked;
            DirectIoSessionDriverTypeManager.SetLockedDataComponentValue(m_session, newLocked);
        }

        /// <summary>
        /// The reverse of CopyControlValuesToDataComponents; integers are shown with ToString, so
        /// their text round-trips through Int32.Parse in ValidateValues and Accept.
        /// </summary>
        private void CopyDataComponentValuesToControls()
        {
            Int32 currentOpenTimeout = DirectIoSessionDriverTypeManager.GetOpenTimeoutDataComponentValue(m_session);
            m_openTimeoutTextBox.Text = currentOpenTimeout.ToString();

            Int32 currentTimeout = DirectIoSessionDriverTypeManager.GetTimeoutDataComponentValue(m_session);
            m_timeoutTextBox.Text = currentTimeout.ToString();

            bool currentLocked = DirectIoSessionDriverTypeManager.GetLockedDataComponentValue(m_session);
            m_lockedCheckBox.Checked = currentLocked;
        }
    }
}
