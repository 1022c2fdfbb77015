/*
 * A Windows Forms panel that edits the settings of a VersionOne extension: server address,
 * credentials or integrated authentication, and which VersionOne object types map to which
 * prefixes. SetConfiguration copies a stored configuration into the controls. GetConfiguration
 * validates the controls and builds a new configuration from them. Four checkbox and prefix pairs
 * become VersionOneLink entries. Event handlers enable or hide the dependent controls and report
 * every edit through OnConfigurationDirty.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Codice.I3;
using Codice.CM.Common;

namespace Codice.Client.Extension
{
  public class VersionOneConfigurationPanel : BaseConfigurationPanel
  {
    private I3TextBox serverTextbox;
    private I3Label mapExplanationLabel;
    /// <summary>
    /// Each of the four prefix textboxes pairs with the checkbox of the same type: defects, tasks,
    /// tests and user stories. It is enabled only while that box is checked, and it becomes one
    /// VersionOneLink when checked.
    /// </summary>
    private I3TextBox userStoryPrefixTextbox;
    private I3CheckBox userStoriesCheckbox;
    private I3TextBox defectPrefixTextbox;
    private I3CheckBox defectsChecbox;
    private I3Label i3Label2;
    private I3Label serverLabel;
    private I3Label userLabel;
    private I3TextBox userNameTextBox;
    private I3Label passwordLabel;
    private I3TextBox passwordTextBox;
    /// <summary>
    /// When checked, the user name and password boxes are disabled and skipped by ValidateFields.
    /// </summary>
    private I3CheckBox integratedAuthenticationCheckbox;
    private I3TextBox taskPrefixTextbox;
    private I3CheckBox tasksCheckbox;
    private I3TextBox testPrefixTextbox;
    private I3CheckBox testsCheckbox;

    private System.ComponentModel.IContainer components = null;

    public VersionOneConfigurationPanel()
    {
      InitializeComponent();

      // This runs after InitializeComponent, so it overrides the PasswordChar loaded from
      // resources.
      passwordTextBox.PasswordChar = '●';
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Nearly all layout values come from the resource manager. Tasks and defects start checked,
    /// while tests and user stories start unchecked.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = 
        new System.Resources.ResourceManager(typeof(VersionOneConfigurationPanel));
      this.serverTextbox = new Codice.I3.I3TextBox();
      this.mapExplanationLabel = new Codice.I3.I3Label();
      this.userStoryPrefixTextbox = new Codice.I3.I3TextBox();
      this.userStoriesCheckbox = new Codice.I3.I3CheckBox();
      this.taskPrefixTextbox = new Codice.I3.I3TextBox();
      this.tasksCheckbox = new Codice.I3.I3CheckBox();
      this.defectPrefixTextbox = new Codice.I3.I3TextBox();
      this.defectsChecbox = new Codice.I3.I3CheckBox();
      this.testPrefixTextbox = new Codice.I3.I3TextBox();
      this.testsCheckbox = new Codice.I3.I3CheckBox();
      this.i3Label2 = new Codice.I3.I3Label();
      this.serverLabel = new Codice.I3.I3Label();
      this.userLabel = new Codice.I3.I3Label();
      this.userNameTextBox = new Codice.I3.I3TextBox();
      this.passwordLabel = new Codice.I3.I3Label();
      this.passwordTextBox = new Codice.I3.I3TextBox();
      this.integratedAuthenticationCheckbox = new Codice.I3.I3CheckBox();
      this.topPanel.SuspendLayout();
      this.mediumPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // topPanel
      // 
      this.topPanel.Name = "topPanel";
      this.topPanel.Size = ((System.Drawing.Size)(resources.GetObject("topPanel.Size")));
      // 
      // mediumPanel
      // 
      this.mediumPanel.Controls.Add(this.integratedAuthenticationCheckbox);
      this.mediumPanel.Controls.Add(this.serverTextbox);
      this.mediumPanel.Controls.Add(this.mapExplanationLabel);
      this.mediumPanel.Controls.Add(this.userStoryPrefixTextbox);
      this.mediumPanel.Controls.Add(this.userStoriesCheckbox);
      this.mediumPanel.Controls.Add(this.taskPrefixTextbox);
      this.mediumPanel.Controls.Add(this.tasksCheckbox);
      this.mediumPanel.Controls.Add(this.defectPrefixTextbox);
      this.mediumPanel.Controls.Add(this.defectsChecbox);
      this.mediumPanel.Controls.Add(this.testPrefixTextbox);
      this.mediumPanel.Controls.Add(this.testsCheckbox);
      this.mediumPanel.Controls.Add(this.i3Label2);
      this.mediumPanel.Controls.Add(this.serverLabel);
      this.mediumPanel.Controls.Add(this.userLabel);
      this.mediumPanel.Controls.Add(this.userNameTextBox);
      this.mediumPanel.Controls.Add(this.passwordLabel);
      this.mediumPanel.Controls.Add(this.passwordTextBox);
      this.mediumPanel.Location = ((System.Drawing.Point)(resources.GetObject("mediumPanel.Location")));
      this.mediumPanel.Name = "mediumPanel";
      this.mediumPanel.Size = ((System.Drawing.Size)(resources.GetObject("mediumPanel.Size")));
      this.mediumPanel.Controls.SetChildIndex(this.testConnectionButton, 0);
      this.mediumPanel.Controls.SetChildIndex(this.passwordTextBox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.passwordLabel, 0);
      this.mediumPanel.Controls.SetChildIndex(this.userNameTextBox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.userLabel, 0);
      this.mediumPanel.Controls.SetChildIndex(this.serverLabel, 0);
      this.mediumPanel.Controls.SetChildIndex(this.i3Label2, 0);
      this.mediumPanel.Controls.SetChildIndex(this.testsCheckbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.testPrefixTextbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.defectsChecbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.defectPrefixTextbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.tasksCheckbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.taskPrefixTextbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.userStoriesCheckbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.userStoryPrefixTextbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.mapExplanationLabel, 0);
      this.mediumPanel.Controls.SetChildIndex(this.serverTextbox, 0);
      this.mediumPanel.Controls.SetChildIndex(this.integratedAuthenticationCheckbox, 0);
      // 
      // taskOnBranchRadioButton
      // 
      this.taskOnBranchRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("taskOnBranchRadioButton.Location")));
      this.taskOnBranchRadioButton.Name = "taskOnBranchRadioButton";
      this.taskOnBranchRadioButton.Text = resources.GetString("taskOnBranchRadioButton.Text");
      this.taskOnBranchRadioButton.CheckedChanged += new System.EventHandler(this.asociations_enablement);
      // 
      // i3Label1
      // 
      this.i3Label1.Location = ((System.Drawing.Point)(resources.GetObject("i3Label1.Location")));
      this.i3Label1.Name = "i3Label1";
      // 
      // taskOnChangesetRadioButton
      // 
      this.taskOnChangesetRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("taskOnChangesetRadioButton.Location")));
      this.taskOnChangesetRadioButton.Name = "taskOnChangesetRadioButton";
      this.taskOnChangesetRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("taskOnChangesetRadioButton.Size")));
      this.taskOnChangesetRadioButton.CheckedChanged += new System.EventHandler(this.asociations_enablement);
      // 
      // branchPrefixTextBox
      // 
      this.branchPrefixTextBox.Location = ((System.Drawing.Point)(resources.GetObject("branchPrefixTextBox.Location")));
      this.branchPrefixTextBox.Name = "branchPrefixTextBox";
      this.branchPrefixTextBox.Text = resources.GetString("branchPrefixTextBox.Text");
      // 
      // i3Button1
      // 
      this.i3Button1.Name = "i3Button1";
      // 
      // testConnectionButton
      // 
      this.testConnectionButton.Location = ((System.Drawing.Point)(resources.GetObject("testConnectionButton.Location")));
      this.testConnectionButton.Name = "testConnectionButton";
      this.testConnectionButton.TabIndex = ((int)(resources.GetObject("testConnectionButton.TabIndex")));
      // 
      // separatorLabel
      // 
      this.separatorLabel.Name = "separatorLabel";
      // 
      // serverTextbox
      // 
      this.serverTextbox.AccessibleDescription = resources.GetString("serverTextbox.AccessibleDescription");
      this.serverTextbox.AccessibleName = resources.GetString("serverTextbox.AccessibleName");
      this.serverTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("serverTextbox.Anchor")));
      this.serverTextbox.AutoSize = ((bool)(resources.GetObject("serverTextbox.AutoSize")));
      this.serverTextbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("serverTextbox.BackgroundImage")));
      this.serverTextbox.BorderStyle = BorderStyle.FixedSingle;
      this.serverTextbox.DelayedTextChangedMilliseconds = 250;
      this.serverTextbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("serverTextbox.Dock")));
      this.serverTextbox.Enabled = ((bool)(resources.GetObject("serverTextbox.Enabled")));
      this.serverTextbox.Font = ((System.Drawing.Font)(resources.GetObject("serverTextbox.Font")));
      this.serverTextbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("serverTextbox.ImeMode")));
      this.serverTextbox.Location = ((System.Drawing.Point)(resources.GetObject("serverTextbox.Location")));
      this.serverTextbox.MaxLength = ((int)(resources.GetObject("serverTextbox.MaxLength")));
      this.serverTextbox.Multiline = ((bool)(resources.GetObject("serverTextbox.Multiline")));
      this.serverTextbox.Name = "serverTextbox";
      this.serverTextbox.PasswordChar = ((char)(resources.GetObject("serverTextbox.PasswordChar")));
      this.serverTextbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("serverTextbox.RightToLeft")));
      this.serverTextbox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("serverTextbox.ScrollBars")));
      this.serverTextbox.Size = ((System.Drawing.Size)(resources.GetObject("serverTextbox.Size")));
      this.serverTextbox.TabIndex = ((int)(resources.GetObject("serverTextbox.TabIndex")));
      this.serverTextbox.Text = resources.GetString("serverTextbox.Text");
      this.serverTextbox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("serverTextbox.TextAlign")));
      this.serverTextbox.Visible = ((bool)(resources.GetObject("serverTextbox.Visible")));
      this.serverTextbox.WordWrap = ((bool)(resources.GetObject("serverTextbox.WordWrap")));
      this.serverTextbox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
      // 
      // mapExplanationLabel
      // 
      this.mapExplanationLabel.AccessibleDescription = resources.GetString("mapExplanationLabel.AccessibleDescription");
      this.mapExplanationLabel.AccessibleName = resources.GetString("mapExplanationLabel.AccessibleName");
      this.mapExplanationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mapExplanationLabel.Anchor")));
      this.mapExplanationLabel.AutoSize = ((bool)(resources.GetObject("mapExplanationLabel.AutoSize")));
      this.mapExplanationLabel.AutoWidth = false;
      this.mapExplanationLabel.BackColor = System.Drawing.Color.Transparent;
      this.mapExplanationLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mapExplanationLabel.Dock")));
      this.mapExplanationLabel.Enabled = ((bool)(resources.GetObject("mapExplanationLabel.Enabled")));
      this.mapExplanationLabel.Font = ((System.Drawing.Font)(resources.GetObject("mapExplanationLabel.Font")));
      this.mapExplanationLabel.ForeColor = System.Drawing.Color.Black;
      this.mapExplanationLabel.Image = ((System.Drawing.Image)(resources.GetObject("mapExplanationLabel.Image")));
      this.mapExplanationLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mapExplanationLabel.ImageAlign")));
      this.mapExplanationLabel.ImageIndex = ((int)(resources.GetObject("mapExplanationLabel.ImageIndex")));
      this.mapExplanationLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mapExplanationLabel.ImeMode")));
      this.mapExplanationLabel.Location = ((System.Drawing.Point)(resources.GetObject("mapExplanationLabel.Location")));
      this.mapExplanationLabel.Name = "mapExplanationLabel";
      this.mapExplanationLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mapExplanationLabel.RightToLeft")));
      this.mapExplanationLabel.Size = ((System.Drawing.Size)(resources.GetObject("mapExplanationLabel.Size")));
      this.mapExplanationLabel.TabIndex = ((int)(resources.GetObject("mapExplanationLabel.TabIndex")));
      this.mapExplanationLabel.Text = resources.GetString("mapExplanationLabel.Text");
      this.mapExplanationLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mapExplanationLabel.TextAlign")));
      this.mapExplanationLabel.Visible = ((bool)(resources.GetObject("mapExplanationLabel.Visible")));
      // 
      // userStoryPrefixTextbox
      // 
      this.userStoryPrefixTextbox.AccessibleDescription = resources.GetString("userStoryPrefixTextbox.AccessibleDescription");
      this.userStoryPrefixTextbox.AccessibleName = resources.GetString("userStoryPrefixTextbox.AccessibleName");
      this.userStoryPrefixTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("userStoryPrefixTextbox.Anchor")));
      this.userStoryPrefixTextbox.AutoSize = ((bool)(resources.GetObject("userStoryPrefixTextbox.AutoSize")));
      this.userStoryPrefixTextbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userStoryPrefixTextbox.BackgroundImage")));
      this.userStoryPrefixTextbox.BorderStyle = BorderStyle.FixedSingle;
      this.userStoryPrefixTextbox.DelayedTextChangedMilliseconds = 250;
      this.userStoryPrefixTextbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("userStoryPrefixTextbox.Dock")));
      this.userStoryPrefixTextbox.Enabled = ((bool)(resources.GetObject("userStoryPrefixTextbox.Enabled")));
      this.userStoryPrefixTextbox.Font = ((System.Drawing.Font)(resources.GetObject("userStoryPrefixTextbox.Font")));
      this.userStoryPrefixTextbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("userStoryPrefixTextbox.ImeMode")));
      this.userStoryPrefixTextbox.Location = ((System.Drawing.Point)(resources.GetObject("userStoryPrefixTextbox.Location")));
      this.userStoryPrefixTextbox.MaxLength = ((int)(resources.GetObject("userStoryPrefixTextbox.MaxLength")));
      this.userStoryPrefixTextbox.Multiline = ((bool)(resources.GetObject("userStoryPrefixTextbox.Multiline")));
      this.userStoryPrefixTextbox.Name = "userStoryPrefixTextbox";
      this.userStoryPrefixTextbox.PasswordChar = ((char)(resources.GetObject("userStoryPrefixTextbox.PasswordChar")));
      this.userStoryPrefixTextbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("userStoryPrefixTextbox.RightToLeft")));
      this.userStoryPrefixTextbox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("userStoryPrefixTextbox.ScrollBars")));
      this.userStoryPrefixTextbox.Size = ((System.Drawing.Size)(resources.GetObject("userStoryPrefixTextbox.Size")));
      this.userStoryPrefixTextbox.TabIndex = ((int)(resources.GetObject("userStoryPrefixTextbox.TabIndex")));
      this.userStoryPrefixTextbox.Tag = "User Story prefix";
      this.userStoryPrefixTextbox.Text = resources.GetString("userStoryPrefixTextbox.Text");
      this.userStoryPrefixTextbox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("userStoryPrefixTextbox.TextAlign")));
      this.userStoryPrefixTextbox.Visible = ((bool)(resources.GetObject("userStoryPrefixTextbox.Visible")));
      this.userStoryPrefixTextbox.WordWrap = ((bool)(resources.GetObject("userStoryPrefixTextbox.WordWrap")));
      this.userStoryPrefixTextbox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
      // 
      // userStoriesCheckbox
      // 
      this.userStoriesCheckbox.AccessibleDescription = resources.GetString("userStoriesCheckbox.AccessibleDescription");
      this.userStoriesCheckbox.AccessibleName = resources.GetString("userStoriesCheckbox.AccessibleName");
      this.userStoriesCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("userStoriesCheckbox.Anchor")));
      this.userStoriesCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("userStoriesCheckbox.Appearance")));
      this.userStoriesCheckbox.BackColor = System.Drawing.Color.White;
      this.userStoriesCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userStoriesCheckbox.BackgroundImage")));
      this.userStoriesCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("userStoriesCheckbox.CheckAlign")));
      this.userStoriesCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("userStoriesCheckbox.Dock")));
      this.userStoriesCheckbox.Enabled = ((bool)(resources.GetObject("userStoriesCheckbox.Enabled")));
      this.userStoriesCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("userStoriesCheckbox.FlatStyle")));
      this.userStoriesCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("userStoriesCheckbox.Font")));
      this.userStoriesCheckbox.ForceDrawFocusBorder = false;
      this.userStoriesCheckbox.ForeColor = System.Drawing.Color.Black;
      this.userStoriesCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("userStoriesCheckbox.Image")));
      this.userStoriesCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("userStoriesCheckbox.ImageAlign")));
      this.userStoriesCheckbox.ImageIndex = ((int)(resources.GetObject("userStoriesCheckbox.ImageIndex")));
      this.userStoriesCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("userStoriesCheckbox.ImeMode")));
      this.userStoriesCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("userStoriesCheckbox.Location")));
      this.userStoriesCheckbox.Name = "userStoriesCheckbox";
      this.userStoriesCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("userStoriesCheckbox.RightToLeft")));
      this.userStoriesCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("userStoriesCheckbox.Size")));
      this.userStoriesCheckbox.TabIndex = ((int)(resources.GetObject("userStoriesCheckbox.TabIndex")));
      this.userStoriesCheckbox.Text = resources.GetString("userStoriesCheckbox.Text");
      this.userStoriesCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("userStoriesCheckbox.TextAlign")));
      this.userStoriesCheckbox.Visible = ((bool)(resources.GetObject("userStoriesCheckbox.Visible")));
      this.userStoriesCheckbox.CheckedChanged += new System.EventHandler(this.userStoriesCheckbox_CheckedChanged);
      // 
      // taskPrefixTextbox
      // 
      this.taskPrefixTextbox.AccessibleDescription = resources.GetString("taskPrefixTextbox.AccessibleDescription");
      this.taskPrefixTextbox.AccessibleName = resources.GetString("taskPrefixTextbox.AccessibleName");
      this.taskPrefixTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("taskPrefixTextbox.Anchor")));
      this.taskPrefixTextbox.AutoSize = ((bool)(resources.GetObject("taskPrefixTextbox.AutoSize")));
      this.taskPrefixTextbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("taskPrefixTextbox.BackgroundImage")));
      this.taskPrefixTextbox.BorderStyle = BorderStyle.FixedSingle;
      this.taskPrefixTextbox.DelayedTextChangedMilliseconds = 250;
      this.taskPrefixTextbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("taskPrefixTextbox.Dock")));
      this.taskPrefixTextbox.Enabled = ((bool)(resources.GetObject("taskPrefixTextbox.Enabled")));
      this.taskPrefixTextbox.Font = ((System.Drawing.Font)(resources.GetObject("taskPrefixTextbox.Font")));
      this.taskPrefixTextbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("taskPrefixTextbox.ImeMode")));
      this.taskPrefixTextbox.Location = ((System.Drawing.Point)(resources.GetObject("taskPrefixTextbox.Location")));
      this.taskPrefixTextbox.MaxLength = ((int)(resources.GetObject("taskPrefixTextbox.MaxLength")));
      this.taskPrefixTextbox.Multiline = ((bool)(resources.GetObject("taskPrefixTextbox.Multiline")));
      this.taskPrefixTextbox.Name = "taskPrefixTextbox";
      this.taskPrefixTextbox.PasswordChar = ((char)(resources.GetObject("taskPrefixTextbox.PasswordChar")));
      this.taskPrefixTextbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("taskPrefixTextbox.RightToLeft")));
      this.taskPrefixTextbox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("taskPrefixTextbox.ScrollBars")));
      this.taskPrefixTextbox.Size = ((System.Drawing.Size)(resources.GetObject("taskPrefixTextbox.Size")));
      this.taskPrefixTextbox.TabIndex = ((int)(resources.GetObject("taskPrefixTextbox.TabIndex")));
      this.taskPrefixTextbox.Tag = "Task preffix";
      this.taskPrefixTextbox.Text = resources.GetString("taskPrefixTextbox.Text");
      this.taskPrefixTextbox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("taskPrefixTextbox.TextAlign")));
      this.taskPrefixTextbox.Visible = ((bool)(resources.GetObject("taskPrefixTextbox.Visible")));
      this.taskPrefixTextbox.WordWrap = ((bool)(resources.GetObject("taskPrefixTextbox.WordWrap")));
      this.taskPrefixTextbox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
      // 
      // tasksCheckbox
      // 
      this.tasksCheckbox.AccessibleDescription = resources.GetString("tasksCheckbox.AccessibleDescription");
      this.tasksCheckbox.AccessibleName = resources.GetString("tasksCheckbox.AccessibleName");
      this.tasksCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tasksCheckbox.Anchor")));
      this.tasksCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("tasksCheckbox.Appearance")));
      this.tasksCheckbox.BackColor = System.Drawing.Color.White;
      this.tasksCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tasksCheckbox.BackgroundImage")));
      this.tasksCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tasksCheckbox.CheckAlign")));
      this.tasksCheckbox.Checked = true;
      this.tasksCheckbox.CheckState = CheckState.Checked;
      this.tasksCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tasksCheckbox.Dock")));
      this.tasksCheckbox.Enabled = ((bool)(resources.GetObject("tasksCheckbox.Enabled")));
      this.tasksCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("tasksCheckbox.FlatStyle")));
      this.tasksCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("tasksCheckbox.Font")));
      this.tasksCheckbox.ForceDrawFocusBorder = false;
      this.tasksCheckbox.ForeColor = System.Drawing.Color.Black;
      this.tasksCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("tasksCheckbox.Image")));
      this.tasksCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tasksCheckbox.ImageAlign")));
      this.tasksCheckbox.ImageIndex = ((int)(resources.GetObject("tasksCheckbox.ImageIndex")));
      this.tasksCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tasksCheckbox.ImeMode")));
      this.tasksCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("tasksCheckbox.Location")));
      this.tasksCheckbox.Name = "tasksCheckbox";
      this.tasksCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tasksCheckbox.RightToLeft")));
      this.tasksCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("tasksCheckbox.Size")));
      this.tasksCheckbox.TabIndex = ((int)(resources.GetObject("tasksCheckbox.TabIndex")));
      this.tasksCheckbox.Text = resources.GetString("tasksCheckbox.Text");
      this.tasksCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tasksCheckbox.TextAlign")));
      this.tasksCheckbox.Visible = ((bool)(resources.GetObject("tasksCheckbox.Visible")));
      this.tasksCheckbox.CheckedChanged += new System.EventHandler(this.tasksCheckbox_CheckedChanged);
      // 
      // defectPrefixTextbox
      // 
      this.defectPrefixTextbox.AccessibleDescription = resources.GetString("defectPrefixTextbox.AccessibleDescription");
      this.defectPrefixTextbox.AccessibleName = resources.GetString("defectPrefixTextbox.AccessibleName");
      this.defectPrefixTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("defectPrefixTextbox.Anchor")));
      this.defectPrefixTextbox.AutoSize = ((bool)(resources.GetObject("defectPrefixTextbox.AutoSize")));
      this.defectPrefixTextbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("defectPrefixTextbox.BackgroundImage")));
      this.defectPrefixTextbox.BorderStyle = BorderStyle.FixedSingle;
      this.defectPrefixTextbox.DelayedTextChangedMilliseconds = 250;
      this.defectPrefixTextbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("defectPrefixTextbox.Dock")));
      this.defectPrefixTextbox.Enabled = ((bool)(resources.GetObject("defectPrefixTextbox.Enabled")));
      this.defectPrefixTextbox.Font = ((System.Drawing.Font)(resources.GetObject("defectPrefixTextbox.Font")));
      this.defectPrefixTextbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("defectPrefixTextbox.ImeMode")));
      this.defectPrefixTextbox.Location = ((System.Drawing.Point)(resources.GetObject("defectPrefixTextbox.Location")));
      this.defectPrefixTextbox.MaxLength = ((int)(resources.GetObject("defectPrefixTextbox.MaxLength")));
      this.defectPrefixTextbox.Multiline = ((bool)(resources.GetObject("defectPrefixTextbox.Multiline")));
      this.defectPrefixTextbox.Name = "defectPrefixTextbox";
      this.defectPrefixTextbox.PasswordChar = ((char)(resources.GetObject("defectPrefixTextbox.PasswordChar")));
      this.defectPrefixTextbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("defectPrefixTextbox.RightToLeft")));
      this.defectPrefixTextbox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("defectPrefixTextbox.ScrollBars")));
      this.defectPrefixTextbox.Size = ((System.Drawing.Size)(resources.GetObject("defectPrefixTextbox.Size")));
      this.defectPrefixTextbox.TabIndex = ((int)(resources.GetObject("defectPrefixTextbox.TabIndex")));
      this.defectPrefixTextbox.Tag = "Defect prefix";
      this.defectPrefixTextbox.Text = resources.GetString("defectPrefixTextbox.Text");
      this.defectPrefixTextbox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("defectPrefixTextbox.TextAlign")));
      this.defectPrefixTextbox.Visible = ((bool)(resources.GetObject("defectPrefixTextbox.Visible")));
      this.defectPrefixTextbox.WordWrap = ((bool)(resources.GetObject("defectPrefixTextbox.WordWrap")));
      this.defectPrefixTextbox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
      // 
      // defectsChecbox
      // 
      this.defectsChecbox.AccessibleDescription = resources.GetString("defectsChecbox.AccessibleDescription");
      this.defectsChecbox.AccessibleName = resources.GetString("defectsChecbox.AccessibleName");
      this.defectsChecbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("defectsChecbox.Anchor")));
      this.defectsChecbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("defectsChecbox.Appearance")));
      this.defectsChecbox.BackColor = System.Drawing.Color.White;
      this.defectsChecbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("defectsChecbox.BackgroundImage")));
      this.defectsChecbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("defectsChecbox.CheckAlign")));
      this.defectsChecbox.Checked = true;
      this.defectsChecbox.CheckState = CheckState.Checked;
      this.defectsChecbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("defectsChecbox.Dock")));
      this.defectsChecbox.Enabled = ((bool)(resources.GetObject("defectsChecbox.Enabled")));
      this.defectsChecbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("defectsChecbox.FlatStyle")));
      this.defectsChecbox.Font = ((System.Drawing.Font)(resources.GetObject("defectsChecbox.Font")));
      this.defectsChecbox.ForceDrawFocusBorder = false;
      this.defectsChecbox.ForeColor = System.Drawing.Color.Black;
      this.defectsChecbox.Image = ((System.Drawing.Image)(resources.GetObject("defectsChecbox.Image")));
      this.defectsChecbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("defectsChecbox.ImageAlign")));
      this.defectsChecbox.ImageIndex = ((int)(resources.GetObject("defectsChecbox.ImageIndex")));
      this.defectsChecbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("defectsChecbox.ImeMode")));
      this.defectsChecbox.Location = ((System.Drawing.Point)(resources.GetObject("defectsChecbox.Location")));
      this.defectsChecbox.Name = "defectsChecbox";
      this.defectsChecbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("defectsChecbox.RightToLeft")));
      this.defectsChecbox.Size = ((System.Drawing.Size)(resources.GetObject("defectsChecbox.Size")));
      this.defectsChecbox.TabIndex = ((int)(resources.GetObject("defectsChecbox.TabIndex")));
      this.defectsChecbox.Tag = "";
      this.defectsChecbox.Text = resources.GetString("defectsChecbox.Text");
      this.defectsChecbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("defectsChecbox.TextAlign")));
      this.defectsChecbox.Visible = ((bool)(resources.GetObject("defectsChecbox.Visible")));
      this.defectsChecbox.CheckedChanged += new System.EventHandler(this.defectsChecbox_CheckedChanged);
      // 
      // testPrefixTextbox
      // 
      this.testPrefixTextbox.AccessibleDescription = resources.GetString("testPrefixTextbox.AccessibleDescription");
      this.testPrefixTextbox.AccessibleName = resources.GetString("testPrefixTextbox.AccessibleName");
      this.testPrefixTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("testPrefixTextbox.Anchor")));
      this.testPrefixTextbox.AutoSize = ((bool)(resources.GetObject("testPrefixTextbox.AutoSize")));
      this.testPrefixTextbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("testPrefixTextbox.BackgroundImage")));
      this.testPrefixTextbox.BorderStyle = BorderStyle.FixedSingle;
      this.testPrefixTextbox.DelayedTextChangedMilliseconds = 250;
      this.testPrefixTextbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("testPrefixTextbox.Dock")));
      this.testPrefixTextbox.Enabled = ((bool)(resources.GetObject("testPrefixTextbox.Enabled")));
      this.testPrefixTextbox.Font = ((System.Drawing.Font)(resources.GetObject("testPrefixTextbox.Font")));
      this.testPrefixTextbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("testPrefixTextbox.ImeMode")));
      this.testPrefixTextbox.Location = ((System.Drawing.Point)(resources.GetObject("testPrefixTextbox.Location")));
      this.testPrefixTextbox.MaxLength = ((int)(resources.GetObject("testPrefixTextbox.MaxLength")));
      this.testPrefixTextbox.Multiline = ((bool)(resources.GetObject("testPrefixTextbox.Multiline")));
      this.testPrefixTextbox.Name = "testPrefixTextbox";
      this.testPrefixTextbox.PasswordChar = ((char)(resources.GetObject("testPrefixTextbox.PasswordChar")));
      this.testPrefixTextbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("testPrefixTextbox.RightToLeft")));
      this.testPrefixTextbox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("testPrefixTextbox.ScrollBars")));
      this.testPrefixTextbox.Size = ((System.Drawing.Size)(resources.GetObject("testPrefixTextbox.Size")));
      this.testPrefixTextbox.TabIndex = ((int)(resources.GetObject("testPrefixTextbox.TabIndex")));
      this.testPrefixTextbox.Tag = "Test prefix";
      this.testPrefixTextbox.Text = resources.GetString("testPrefixTextbox.Text");
      this.testPrefixTextbox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("testPrefixTextbox.TextAlign")));
      this.testPrefixTextbox.Visible = ((bool)(resources.GetObject("testPrefixTextbox.Visible")));
      this.testPrefixTextbox.WordWrap = ((bool)(resources.GetObject("testPrefixTextbox.WordWrap")));
      this.testPrefixTextbox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
      // 
      // testsCheckbox
      // 
      this.testsCheckbox.AccessibleDescription = resources.GetString("testsCheckbox.AccessibleDescription");
      this.testsCheckbox.AccessibleName = resources.GetString("testsCheckbox.AccessibleName");
      this.testsCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("testsCheckbox.Anchor")));
      this.testsCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("testsCheckbox.Appearance")));
      this.testsCheckbox.BackColor = System.Drawing.Color.White;
      this.testsCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("testsCheckbox.BackgroundImage")));
      this.testsCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("testsCheckbox.CheckAlign")));
      this.testsCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("testsCheckbox.Dock")));
      this.testsCheckbox.Enabled = ((bool)(resources.GetObject("testsCheckbox.Enabled")));
      this.testsCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("testsCheckbox.FlatStyle")));
      this.testsCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("testsCheckbox.Font")));
      this.testsCheckbox.ForceDrawFocusBorder = false;
      this.testsCheckbox.ForeColor = System.Drawing.Color.Black;
      this.testsCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("testsCheckbox.Image")));
      this.testsCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("testsCheckbox.ImageAlign")));
      this.testsCheckbox.ImageIndex = ((int)(resources.GetObject("testsCheckbox.ImageIndex")));
      this.testsCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("testsCheckbox.ImeMode")));
      this.testsCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("testsCheckbox.Location")));
      this.testsCheckbox.Name = "testsCheckbox";
      this.testsCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("testsCheckbox.RightToLeft")));
      this.testsCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("testsCheckbox.Size")));
      this.testsCheckbox.TabIndex = ((int)(resources.GetObject("testsCheckbox.TabIndex")));
      this.testsCheckbox.Tag = "";
      this.testsCheckbox.Text = resources.GetString("testsCheckbox.Text");
      this.testsCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("testsCheckbox.TextAlign")));
      this.testsCheckbox.Visible = ((bool)(resources.GetObject("testsCheckbox.Visible")));
      this.testsCheckbox.CheckedChanged += new System.EventHandler(this.testsCheckbox_CheckedChanged);
      // 
      // i3Label2
      // 
      this.i3Label2.AccessibleDescription = resources.GetString("i3Label2.AccessibleDescription");
      this.i3Label2.AccessibleName = resources.GetString("i3Label2.AccessibleName");
      this.i3Label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("i3Label2.Anchor")));
      this.i3Label2.AutoSize = ((bool)(resources.GetObject("i3Label2.AutoSize")));
      this.i3Label2.AutoWidth = false;
      this.i3Label2.BackColor = System.Drawing.Color.Transparent;
      this.i3Label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("i3Label2.Dock")));
      this.i3Label2.Enabled = ((bool)(resources.GetObject("i3Label2.Enabled")));
      this.i3Label2.Font = ((System.Drawing.Font)(resources.GetObject("i3Label2.Font")));
      this.i3Label2.ForeColor = System.Drawing.Color.Black;
      this.i3Label2.Image = ((System.Drawing.Image)(resources.GetObject("i3Label2.Image")));
      this.i3Label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("i3Label2.ImageAlign")));
      this.i3Label2.ImageIndex = ((int)(resources.GetObject("i3Label2.ImageIndex")));
      this.i3Label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("i3Label2.ImeMode")));
      this.i3Label2.Location = ((System.Drawing.Point)(resources.GetObject("i3Label2.Location")));
      this.i3Label2.Name = "i3Label2";
      this.i3Label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("i3Label2.RightToLeft")));
      this.i3Label2.Size = ((System.Drawing.Size)(resources.GetObject("i3Label2.Size")));
      this.i3Label2.TabIndex = ((int)(resources.GetObject("i3Label2.TabIndex")));
      this.i3Label2.Text = resources.GetString("i3Label2.Text");
      this.i3Label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("i3Label2.TextAlign")));
      this.i3Label2.Visible = ((bool)(resources.GetObject("i3Label2.Visible")));
      // 
      // serverLabel
      // 
      this.serverLabel.AccessibleDescription = resources.GetString("serverLabel.AccessibleDescription");
      this.serverLabel.AccessibleName = resources.GetString("serverLabel.AccessibleName");
      this.serverLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("serverLabel.Anchor")));
      this.serverLabel.AutoSize = ((bool)(resources.GetObject("serverLabel.AutoSize")));
      this.serverLabel.AutoWidth = false;
      this.serverLabel.BackColor = System.Drawing.Color.Transparent;
      this.serverLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("serverLabel.Dock")));
      this.serverLabel.Enabled = ((bool)(resources.GetObject("serverLabel.Enabled")));
      this.serverLabel.Font = ((System.Drawing.Font)(resources.GetObject("serverLabel.Font")));
      this.serverLabel.ForeColor = System.Drawing.Color.Black;
      this.serverLabel.Image = ((System.Drawing.Image)(resources.GetObject("serverLabel.Image")));
      this.serverLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("serverLabel.ImageAlign")));
      this.serverLabel.ImageIndex = ((int)(resources.GetObject("serverLabel.ImageIndex")));
      this.serverLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("serverLabel.ImeMode")));
      this.serverLabel.Location = ((System.Drawing.Point)(resources.GetObject("serverLabel.Location")));
      this.serverLabel.Name = "serverLabel";
      this.serverLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("serverLabel.RightToLeft")));
      this.serverLabel.Size = ((System.Drawing.Size)(resources.GetObject("serverLabel.Size")));
      this.serverLabel.TabIndex = ((int)(resources.GetObject("serverLabel.TabIndex")));
      this.serverLabel.Text = resources.GetString("serverLabel.Text");
      this.serverLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("serverLabel.TextAlign")));
      this.serverLabel.Visible = ((bool)(resources.GetObject("serverLabel.Visible")));
      // 
      // userLabel
      // 
      this.userLabel.AccessibleDescription = resources.GetString("userLabel.AccessibleDescription");
      this.userLabel.AccessibleName = resources.GetString("userLabel.AccessibleName");
      this.userLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("userLabel.Anchor")));
      this.userLabel.AutoSize = ((bool)(resources.GetObject("userLabel.AutoSize")));
      this.userLabel.AutoWidth = false;
      this.userLabel.BackColor = System.Drawing.Color.Transparent;
      this.userLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("userLabel.Dock")));
      this.userLabel.Enabled = ((bool)(resources.GetObject("userLabel.Enabled")));
      this.userLabel.Font = ((System.Drawing.Font)(resources.GetObject("userLabel.Font")));
      this.userLabel.ForeColor = System.Drawing.Color.Black;
      this.userLabel.Image = ((System.Drawing.Image)(resources.GetObject("userLabel.Image")));
      this.userLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("userLabel.ImageAlign")));
      this.userLabel.ImageIndex = ((int)(resources.GetObject("userLabel.ImageIndex")));
      this.userLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("userLabel.ImeMode")));
      this.userLabel.Location = ((System.Drawing.Point)(resources.GetObject("userLabel.Location")));
      this.userLabel.Name = "userLabel";
      this.userLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("userLabel.RightToLeft")));
      this.userLabel.Size = ((System.Drawing.Size)(resources.GetObject("userLabel.Size")));
      this.userLabel.TabIndex = ((int)(resources.GetObject("userLabel.TabIndex")));
      this.userLabel.Text = resources.GetString("userLabel.Text");
      this.userLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("userLabel.TextAlign")));
      this.userLabel.Visible = ((bool)(resources.GetObject("userLabel.Visible")));
      // 
      // userNameTextBox
      // 
      this.userNameTextBox.AccessibleDescription = resources.GetString("userNameTextBox.AccessibleDescription");
      this.userNameTextBox.AccessibleName = resources.GetString("userNameTextBox.AccessibleName");
      this.userNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("userNameTextBox.Anchor")));
      this.userNameTextBox.AutoSize = ((bool)(resources.GetObject("userNameTextBox.AutoSize")));
      this.userNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userNameTextBox.BackgroundImage")));
      this.userNameTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.userNameTextBox.DelayedTextChangedMilliseconds = 250;
      this.userNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("userNameTextBox.Dock")));
      this.userNameTextBox.Enabled = ((bool)(resources.GetObject("userNameTextBox.Enabled")));
      this.userNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("userNameTextBox.Font")));
      this.userNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("userNameTextBox.ImeMode")));
      this.userNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("userNameTextBox.Location")));
      this.userNameTextBox.MaxLength = ((int)(resources.GetObject("userNameTextBox.MaxLength")));
      this.userNameTextBox.Multiline = ((bool)(resources.GetObject("userNameTextBox.Multiline")));
      this.userNameTextBox.Name = "userNameTextBox";
      this.userNameTextBox.PasswordChar = ((char)(resources.GetObject("userNameTextBox.PasswordChar")));
      this.userNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("userNameTextBox.RightToLeft")));
      this.userNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("userNameTextBox.ScrollBars")));
      this.userNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("userNameTextBox.Size")));
      this.userNameTextBox.TabIndex = ((int)(resources.GetObject("userNameTextBox.TabIndex")));
      this.userNameTextBox.Text = resources.GetString("userNameTextBox.Text");
      this.userNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("userNameTextBox.TextAlign")));
      this.userNameTextBox.Visible = ((bool)(resources.GetObject("userNameTextBox.Visible")));
      this.userNameTextBox.WordWrap = ((bool)(resources.GetObject("userNameTextBox.WordWrap")));
      this.userNameTextBox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
      // 
      // passwordLabel
      // 
      this.passwordLabel.AccessibleDescription = resources.GetString("passwordLabel.AccessibleDescription");
      this.passwordLabel.AccessibleName = resources.GetString("passwordLabel.AccessibleName");
      this.passwordLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("passwordLabel.Anchor")));
      this.passwordLabel.AutoSize = ((bool)(resources.GetObject("passwordLabel.AutoSize")));
      this.passwordLabel.AutoWidth = false;
      this.passwordLabel.BackColor = System.Drawing.Color.Transparent;
      this.passwordLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("passwordLabel.Dock")));
      this.passwordLabel.Enabled = ((bool)(resources.GetObject("passwordLabel.Enabled")));
      this.passwordLabel.Font = ((System.Drawing.Font)(resources.GetObject("passwordLabel.Font")));
      this.passwordLabel.ForeColor = System.Drawing.Color.Black;
      this.passwordLabel.Image = ((System.Drawing.Image)(resources.GetObject("passwordLabel.Image")));
      this.passwordLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("passwordLabel.ImageAlign")));
      this.passwordLabel.ImageIndex = ((int)(resources.GetObject("passwordLabel.ImageIndex")));
      this.passwordLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("passwordLabel.ImeMode")));
      this.passwordLabel.Location = ((System.Drawing.Point)(resources.GetObject("passwordLabel.Location")));
      this.passwordLabel.Name = "passwordLabel";
      this.passwordLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("passwordLabel.RightToLeft")));
      this.passwordLabel.Size = ((System.Drawing.Size)(resources.GetObject("passwordLabel.Size")));
      this.passwordLabel.TabIndex = ((int)(resources.GetObject("passwordLabel.TabIndex")));
      this.passwordLabel.Text = resources.GetString("passwordLabel.Text");
      this.passwordLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("passwordLabel.TextAlign")));
      this.passwordLabel.Visible = ((bool)(resources.GetObject("passwordLabel.Visible")));
      // 
      // passwordTextBox
      // 
      this.passwordTextBox.AccessibleDescription = resources.GetString("passwordTextBox.AccessibleDescription");
      this.passwordTextBox.AccessibleName = resources.GetString("passwordTextBox.AccessibleName");
      this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("passwordTextBox.Anchor")));
      this.passwordTextBox.AutoSize = ((bool)(resources.GetObject("passwordTextBox.AutoSize")));
      this.passwordTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("passwordTextBox.BackgroundImage")));
      this.passwordTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.passwordTextBox.DelayedTextChangedMilliseconds = 250;
      this.passwordTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("passwordTextBox.Dock")));
      this.passwordTextBox.Enabled = ((bool)(resources.GetObject("passwordTextBox.Enabled")));
      this.passwordTextBox.Font = ((System.Drawing.Font)(resources.GetObject("passwordTextBox.Font")));
      this.passwordTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("passwordTextBox.ImeMode")));
      this.passwordTextBox.Location = ((System.Drawing.Point)(resources.GetObject("passwordTextBox.Location")));
      this.passwordTextBox.MaxLength = ((int)(resources.GetObject("passwordTextBox.MaxLength")));
      this.passwordTextBox.Multiline = ((bool)(resources.GetObject("passwordTextBox.Multiline")));
      this.passwordTextBox.Name = "passwordTextBox";
      this.passwordTextBox.PasswordChar = ((char)(resources.GetObject("passwordTextBox.PasswordChar")));
      this.passwordTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("passwordTextBox.RightToLeft")));
      this.passwordTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("passwordTextBox.ScrollBars")));
      this.passwordTextBox.Size = ((System.Drawing.Size)(resources.GetObject("passwordTextBox.Size")));
      this.passwordTextBox.TabIndex = ((int)(resources.GetObject("passwordTextBox.TabIndex")));
      this.passwordTextBox.Text = resources.GetString("passwordTextBox.Text");
      this.passwordTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("passwordTextBox.TextAlign")));
      this.passwordTextBox.Visible = ((bool)(resources.GetObject("passwordTextBox.Visible")));
      this.passwordTextBox.WordWrap = ((bool)(resources.GetObject("passwordTextBox.WordWrap")));
      this.passwordTextBox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
      // 
      // integratedAuthenticationCheckbox
      // 
      this.integratedAuthenticationCheckbox.AccessibleDescription = resources.GetString("integratedAuthenticationCheckbox.AccessibleDescription");
      this.integratedAuthenticationCheckbox.AccessibleName = resources.GetString("integratedAuthenticationCheckbox.AccessibleName");
      this.integratedAuthenticationCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("integratedAuthenticationCheckbox.Anchor")));
      this.integratedAuthenticationCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("integratedAuthenticationCheckbox.Appearance")));
      this.integratedAuthenticationCheckbox.BackColor = System.Drawing.Color.White;
      this.integratedAuthenticationCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("integratedAuthenticationCheckbox.BackgroundImage")));
      this.integratedAuthenticationCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("integratedAuthenticationCheckbox.CheckAlign")));
      this.integratedAuthenticationCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("integratedAuthenticationCheckbox.Dock")));
      this.integratedAuthenticationCheckbox.Enabled = ((bool)(resources.GetObject("integratedAuthenticationCheckbox.Enabled")));
      this.integratedAuthenticationCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("integratedAuthenticationCheckbox.FlatStyle")));
      this.integratedAuthenticationCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("integratedAuthenticationCheckbox.Font")));
      this.integratedAuthenticationCheckbox.ForceDrawFocusBorder = false;
      this.integratedAuthenticationCheckbox.ForeColor = System.Drawing.Color.Black;
      this.integratedAuthenticationCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("integratedAuthenticationCheckbox.Image")));
      this.integratedAuthenticationCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("integratedAuthenticationCheckbox.ImageAlign")));
      this.integratedAuthenticationCheckbox.ImageIndex = ((int)(resources.GetObject("integratedAuthenticationCheckbox.ImageIndex")));
      this.integratedAuthenticationCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("integratedAuthenticationCheckbox.ImeMode")));
      this.integratedAuthenticationCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("integratedAuthenticationCheckbox.Location")));
      this.integratedAuthenticationCheckbox.Name = "integratedAuthenticationCheckbox";
      this.integratedAuthenticationCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("integratedAuthenticationCheckbox.RightToLeft")));
      this.integratedAuthenticationCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("integratedAuthenticationCheckbox.Size")));
      this.integratedAuthenticationCheckbox.TabIndex = ((int)(resources.GetObject("integratedAuthenticationCheckbox.TabIndex")));
      this.integratedAuthenticationCheckbox.Text = resources.GetString("integratedAuthenticationCheckbox.Text");
      this.integratedAuthenticationCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("integratedAuthenticationCheckbox.TextAlign")));
      this.integratedAuthenticationCheckbox.Visible = ((bool)(resources.GetObject("integratedAuthenticationCheckbox.Visible")));
      this.integratedAuthenticationCheckbox.CheckedChanged += new System.EventHandler(this.integratedAuthenticationCheckbox_CheckedChanged);
      // 
      // VersionOneConfigurationPanel
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "VersionOneConfigurationPanel";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.topPanel.ResumeLayout(false);
      this.mediumPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// CheckField gets a display name and a value. The name is the label text for server and
    /// credentials, and the textbox Tag for each checked prefix.
    /// </summary>
    protected override void ValidateFields()
    {
      CheckField(serverLabel.Text, serverTextbox.Text);

      if (!integratedAuthenticationCheckbox.Checked)
      {
        CheckField(userLabel.Text, userNameTextBox.Text);
        CheckField(passwordLabel.Text, passwordTextBox.Text);
      }

      if (defectsChecbox.Checked)
      {
        CheckField(defectPrefixTextbox.Tag.ToString(), defectPrefixTextbox.Text);
      }

      if (tasksCheckbox.Checked)
      {
        CheckField(taskPrefixTextbox.Tag.ToString(), taskPrefixTextbox.Text);
      }

      if (testsCheckbox.Checked)
      {
        CheckField(testPrefixTextbox.Tag.ToString(), testPrefixTextbox.Text);
      }

      if (userStoriesCheckbox.Checked)
      {
        CheckField(userStoryPrefixTextbox.Tag.ToString(), userStoryPrefixTextbox.Text);
      }

      // This rule applies only in task-on-branch mode. If all four types are unchecked there, it
      // throws with a localized message.
      if (taskOnBranchRadioButton.Checked)
      {
        if ((!defectsChecbox.Checked) && (!tasksCheckbox.Checked) && (!testsCheckbox.Checked) &&
            !userStoriesCheckbox.Checked)
        {
          throw new Exception(Localization.GetString("MAP_V1_OBJECTS_ERROR"));
        }
      }
    }

    public override BaseExtensionConfiguration GetConfiguration()
    {
      // Validation runs first, so invalid input throws before any configuration object is built.
      ValidateFields();

      VersionOneExtensionConfiguration config = new VersionOneExtensionConfiguration();
      FillCommonFields(config);

      config.VersionOneBaseUrl = serverTextbox.Text;
      config.IntegratedAuthentification = integratedAuthenticationCheckbox.Checked;
      // User name and password are copied even when integrated authentication is checked.
      config.UserName = userNameTextBox.Text;
      config.Password = passwordTextBox.Text;

      config.Links = GetConfigurationLinks();

      return config;
    }

    public override void SetConfiguration(BaseExtensionConfiguration configuration)
    {
      // Base fields are always applied. A configuration of another type stops here and leaves the
      // VersionOne controls unchanged.
      base.SetConfiguration(configuration);

      VersionOneExtensionConfiguration config = configuration as VersionOneExtensionConfiguration;
      if (config == null)
        return;

      serverTextbox.Text = config.VersionOneBaseUrl;
      userNameTextBox.Text = config.UserName;
      passwordTextBox.Text = config.Password;
      integratedAuthenticationCheckbox.Checked = config.IntegratedAuthentification;

      SetConfigurationLinks(config.Links);
    }

    /// <summary>
    /// Links are added in a fixed order: defect, task, test, story. For example, with defects and
    /// tests checked the array holds two links, defect then test. With none checked it is empty.
    /// </summary>
    VersionOneLink[] GetConfigurationLinks()
    {
      ArrayList links = new ArrayList();

      if (defectsChecbox.Checked)
      {
        VersionOneLink link = VersionOneDefaultLinks.GetDefaultDefectLink();
        link.PlasticPrefix = defectPrefixTextbox.Text;
        links.Add(link);
      }

      if (tasksCheckbox.Checked)
      {
        VersionOneLink link = VersionOneDefaultLinks.GetDefaultTaskLink();
        link.PlasticPrefix = taskPrefixTextbox.Text;
        links.Add(link);
      }

      if (testsCheckbox.Checked)
      {
        VersionOneLink link = VersionOneDefaultLinks.GetDefaultTestLink();
        link.PlasticPrefix = testPrefixTextbox.Text;
        links.Add(link);
      }

      if (userStoriesCheckbox.Checked)
      {
        VersionOneLink link = VersionOneDefaultLinks.GetDefaultStoryLink();
        link.PlasticPrefix = userStoryPrefixTextbox.Text;
        links.Add(link);
      }

      return (VersionOneLink[])links.ToArray(typeof(VersionOneLink));
    }

    void SetConfigurationLinks(VersionOneLink[] links)
    {
      // A null array leaves the checkboxes as they are. Otherwise all four are cleared first, so a
      // type missing from the array ends unchecked. If two links share an object id, the later
      // prefix wins.
      if (links == null)
        return;

      defectsChecbox.Checked = false;
      tasksCheckbox.Checked = false;
      testsCheckbox.Checked = false;
      userStoriesCheckbox.Checked = false;

      foreach (VersionOneLink link in links)
      {
        if (link.VersionOneObject == VersionOneDefaultLinks.DEFECT_ID)
        {
          // Setting Checked raises CheckedChanged, which enables the prefix box and calls
          // OnConfigurationDirty.
          defectsChecbox.Checked = true;
          defectPrefixTextbox.Text = link.PlasticPrefix;
        }

        if (link.VersionOneObject == VersionOneDefaultLinks.TASK_ID)
        {
          tasksCheckbox.Checked = true;
          taskPrefixTextbox.Text = link.PlasticPrefix;
        }

        if (link.VersionOneObject == VersionOneDefaultLinks.TEST_ID)
        {
          testsCheckbox.Checked = true;
          testPrefixTextbox.Text = link.PlasticPrefix;
        }

        if (link.VersionOneObject == VersionOneDefaultLinks.STORY_ID)
        {
          userStoriesCheckbox.Checked = true;
          userStoryPrefixTextbox.Text = link.PlasticPrefix;
        }
      }
    }

    /// <summary>
    /// Both mode radio buttons share this handler. The mapping controls are shown only while
    /// task-on-branch is selected.
    /// </summary>
    private void asociations_enablement(object sender, System.EventArgs e)
    {
      bool bEnabled = taskOnBranchRadioButton.Checked;

      mapExplanationLabel.Visible = bEnabled;
      defectsChecbox.Visible = bEnabled;
      defectPrefixTextbox.Visible = bEnabled;
      tasksCheckbox.Visible = bEnabled;
      taskPrefixTextbox.Visible = bEnabled;
      testsCheckbox.Visible = bEnabled;
      testPrefixTextbox.Visible = bEnabled;
      userStoriesCheckbox.Visible = bEnabled;
      userStoryPrefixTextbox.Visible = bEnabled;
    }

    private void defectsChecbox_CheckedChanged(object sender, System.EventArgs e)
    {
      defectPrefixTextbox.Enabled = defectsChecbox.Checked;
      OnConfigurationDirty(sender, e);
    }

    private void tasksCheckbox_CheckedChanged(object sender, System.EventArgs e)
    {
      taskPrefixTextbox.Enabled = tasksCheckbox.Checked;
      OnConfigurationDirty(sender, e);
    }

    private void testsCheckbox_CheckedChanged(object sender, System.EventArgs e)
    {
      testPrefixTextbox.Enabled = testsCheckbox.Checked;
      OnConfigurationDirty(sender, e);
    }

    private void userStoriesCheckbox_CheckedChanged(object sender, System.EventArgs e)
    {
      userStoryPrefixTextbox.Enabled = userStoriesCheckbox.Checked;
      OnConfigurationDirty(sender, e);
    }

    private void integratedAuthenticationCheckbox_CheckedChanged(object sender, System.EventArgs e)
    {
      // The credential boxes are enabled only when integrated authentication is off.
      bool enabled = !integratedAuthenticationCheckbox.Checked;
      userNameTextBox.Enabled = enabled;
      passwordTextBox.Enabled = enabled;
      OnConfigurationDirty(sender, e);
    }

    /// <summary>
    /// All six textboxes share this handler, so any text edit marks the configuration dirty.
    /// </summary>
    void Textbox_TextChanged(object sender, EventArgs e)
    {
      OnConfigurationDirty(sender, e);
    }
  }
}
