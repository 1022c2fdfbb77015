using System;
using System.Windows.Forms;

using Xunit;

namespace Codice.Client.Extension.Tests
{
  // The configuration panel as the host shows it; these need a display (xvfb-run).
  public class PanelTests
  {
    [Fact]
    public void OpensWithTheSavedSettingsAndSavesAnEdit()
    {
      V1.Save(V1.Config());
      VersionOneGuiConfiguration gui = new VersionOneGuiConfiguration();
      BaseConfigurationPanel panel = gui.GetConfigurationPanel();
      Assert.Equal(V1.BaseUrl, Find(panel, "serverTextbox").Text);
      Assert.Equal("scm", Find(panel, "defectPrefixTextbox").Text);

      bool dirty = false;
      // The handler is attached after the panel was filled, so only the edit on the next line can
      // set the flag.
      panel.ConfigurationDirty += delegate { dirty = true; };
      Find(panel, "defectPrefixTextbox").Text = "bug";
      Assert.True(dirty);
      gui.SaveConfiguration();

      VersionOneExtension extension = new VersionOneExtension();
      // The saved Defect prefix is now "bug". So "/main/bug1001", which maps to nothing under the
      // usual settings, is expected to give D-01001.
      Assert.Equal("D-01001", extension.GetTaskIdForBranch("/main/bug1001", "rep"));
      Assert.Equal("Ann, Bob", extension.GetTaskForBranch("/main/bug1001", "rep").Owner);
    }

    [Fact]
    public void GivesBackTheSettingsItWasGiven()
    {
      VersionOneExtensionConfiguration config = V1.Config(ExtensionWorkingMode.TaskOnChangeset,
        V1.Link("Defect", "bug", "D"), V1.Link("Story", "us", "S"));
      // With integrated authentication on, an empty user name and password are expected to be
      // accepted. With it off, RefusesIncompleteSettings expects them to be refused.
      config.IntegratedAuthentification = true;
      config.UserName = string.Empty;
      config.Password = string.Empty;

      VersionOneConfigurationPanel panel = new VersionOneConfigurationPanel();
      panel.SetConfiguration(config);
      VersionOneExtensionConfiguration result = (VersionOneExtensionConfiguration)panel.GetConfiguration();

      Assert.Equal(V1.BaseUrl, result.VersionOneBaseUrl);
      Assert.True(result.IntegratedAuthentification);
      Assert.Equal(ExtensionWorkingMode.TaskOnChangeset, result.WorkingMode);
      // Both links are expected back, in the order they were set.
      Assert.Equal(2, result.Links.Length);
      Assert.Equal("Defect bug D", Describe(result.Links[0]));
      Assert.Equal("Story us S", Describe(result.Links[1]));

      // The same panel gets a second configuration. Its user name and password must replace the
      // empty ones set before.
      config = V1.Config();
      config.UserName = "ann";
      panel.SetConfiguration(config);
      Assert.Equal("ann", ((VersionOneExtensionConfiguration)panel.GetConfiguration()).UserName);
      Assert.Equal(V1.Password, ((VersionOneExtensionConfiguration)panel.GetConfiguration()).Password);
    }

    [Fact]
    public void RefusesIncompleteSettings()
    {
      // Each case empties one field of the usual settings. The message is expected to name that
      // field's label, as EMPTY_FIELD's text places it.
      Assert.Contains("Server URL", Refusal(delegate(VersionOneExtensionConfiguration c) { c.VersionOneBaseUrl = ""; }));
      Assert.Contains("User name", Refusal(delegate(VersionOneExtensionConfiguration c) { c.UserName = ""; }));
      Assert.Contains("Password", Refusal(delegate(VersionOneExtensionConfiguration c) { c.Password = ""; }));
      // A Defect link with an empty Plastic prefix is expected to be refused under the label
      // "Defect prefix".
      Assert.Contains("Defect prefix", Refusal(delegate(VersionOneExtensionConfiguration c)
        { c.Links = new VersionOneLink[] { V1.Link("Defect", "", "D") }; }));
      // With no links at all, the whole message must equal MAP_V1_OBJECTS_ERROR's text, read
      // through Localization so the test follows that text.
      Assert.Equal(Codice.CM.Common.Localization.GetString("MAP_V1_OBJECTS_ERROR"),
        Refusal(delegate(VersionOneExtensionConfiguration c) { c.Links = new VersionOneLink[0]; }));
    }

    static string Refusal(Action<VersionOneExtensionConfiguration> change)
    {
      VersionOneExtensionConfiguration config = V1.Config();
      change(config);
      VersionOneConfigurationPanel panel = new VersionOneConfigurationPanel();
      panel.SetConfiguration(config);
      return Assert.Throws<Exception>(() => panel.GetConfiguration()).Message;
    }

    static Control Find(Control panel, string name)
    {
      // The search covers all nested controls. When no control has the name, [0] throws
      // IndexOutOfRangeException.
      return panel.Controls.Find(name, true)[0];
    }

    static string Describe(VersionOneLink link)
    {
      // Joins object, Plastic prefix and VersionOne prefix with spaces, for example "Defect bug
      // D".
      return link.VersionOneObject + " " + link.PlasticPrefix + " " + link.VersionOnePrefix;
    }
  }
}
