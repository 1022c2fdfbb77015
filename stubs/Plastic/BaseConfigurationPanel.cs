// Stand-in for Plastic SCM's extension SDK (the host): the base of an extension's
// configuration panel, with the working mode choice and the Test connection button.
using System;
using System.Drawing;
using System.Windows.Forms;

using Codice.CM.Common;
using Codice.I3;

namespace Codice.Client.Extension
{
  public abstract class BaseConfigurationPanel : UserControl
  {
    public event EventHandler ConfigurationDirty;

    protected BaseConfigurationPanel()
    {
      topPanel = new Panel();
      mediumPanel = new Panel();
      taskOnBranchRadioButton = new RadioButton();
      taskOnChangesetRadioButton = new RadioButton();
      i3Label1 = new I3Label();
      separatorLabel = new I3Label();
      branchPrefixTextBox = new I3TextBox();
      i3Button1 = new I3Button();
      testConnectionButton = new I3Button();

      BackColor = Color.White;
      i3Label1.Text = "Working mode:";
      i3Label1.Size = new Size(100, 20);
      taskOnBranchRadioButton.Text = "Task on branch";
      taskOnBranchRadioButton.Size = new Size(200, 20);
      taskOnBranchRadioButton.Checked = true;
      taskOnChangesetRadioButton.Text = "Task on changeset";
      taskOnBranchRadioButton.CheckedChanged += OnConfigurationDirty;
      taskOnChangesetRadioButton.CheckedChanged += OnConfigurationDirty;
      separatorLabel.BorderStyle = BorderStyle.Fixed3D;
      separatorLabel.Height = 2;
      separatorLabel.Dock = DockStyle.Bottom;
      testConnectionButton.Text = "Test connection";
      testConnectionButton.Size = new Size(120, 24);

      topPanel.Controls.Add(i3Label1);
      topPanel.Controls.Add(taskOnBranchRadioButton);
      topPanel.Controls.Add(taskOnChangesetRadioButton);
      topPanel.Controls.Add(separatorLabel);
      mediumPanel.Controls.Add(testConnectionButton);
      Controls.Add(topPanel);
      Controls.Add(mediumPanel);
    }

    public abstract BaseExtensionConfiguration GetConfiguration();

    public virtual void SetConfiguration(BaseExtensionConfiguration config)
    {
      taskOnBranchRadioButton.Checked = config.WorkingMode == ExtensionWorkingMode.TaskOnBranch;
      taskOnChangesetRadioButton.Checked = config.WorkingMode == ExtensionWorkingMode.TaskOnChangeset;
    }

    protected virtual void ValidateFields()
    {
    }

    protected void CheckField(string fieldName, string value)
    {
      if (value == null || value.Trim() == string.Empty)
        throw new Exception(Localization.GetString("EMPTY_FIELD", fieldName));
    }

    protected void FillCommonFields(BaseExtensionConfiguration config)
    {
      if (taskOnBranchRadioButton.Checked)
        config.WorkingMode = ExtensionWorkingMode.TaskOnBranch;
      else if (taskOnChangesetRadioButton.Checked)
        config.WorkingMode = ExtensionWorkingMode.TaskOnChangeset;
      else
        config.WorkingMode = ExtensionWorkingMode.Automatic;
    }

    protected void OnConfigurationDirty(object sender, EventArgs e)
    {
      if (ConfigurationDirty != null)
        ConfigurationDirty(sender, e);
    }

    protected Panel topPanel;
    protected Panel mediumPanel;
    protected RadioButton taskOnBranchRadioButton;
    protected RadioButton taskOnChangesetRadioButton;
    protected I3Label i3Label1;
    protected I3Label separatorLabel;
    // the host's single branch prefix and help button: this extension maps a
    // prefix per VersionOne object, so the stand-in does not show them
    protected I3TextBox branchPrefixTextBox;
    protected I3Button i3Button1;
    protected internal I3Button testConnectionButton;
  }
}
