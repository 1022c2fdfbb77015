// Stand-in for Plastic SCM's extension SDK (the host): what the host does with an
// extension's configuration panel: fills it from the settings file, runs
// Test connection, and saves the panel's settings.
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Codice.Client.Extension
{
  public abstract class BaseGuiConfiguration
  {
    protected abstract BaseConfigurationPanel GetRawConfigurationPanel();
    protected abstract void TestConnection(BaseExtensionConfiguration configuration);
    protected abstract string GetConfigFileName();
    protected abstract Type GetConfigurationType();
    protected abstract string GetRelativeHelpURI();

    public BaseConfigurationPanel GetConfigurationPanel()
    {
      BaseConfigurationPanel panel = GetRawConfigurationPanel();

      bool read;
      BaseExtensionConfiguration config = ExtensionServices.LoadConfig(
        GetConfigFileName(), GetConfigurationType(), out read);
      if (read)
        panel.SetConfiguration(config);

      panel.testConnectionButton.Click -= TestConnectionButton_Click;
      panel.testConnectionButton.Click += TestConnectionButton_Click;
      return panel;
    }

    public void SaveConfiguration()
    {
      BaseExtensionConfiguration config = GetRawConfigurationPanel().GetConfiguration();
      using (StreamWriter writer = new StreamWriter(GetConfigFileName()))
      {
        new XmlSerializer(GetConfigurationType()).Serialize(writer, config);
      }
    }

    void TestConnectionButton_Click(object sender, EventArgs e)
    {
      try
      {
        TestConnection(GetRawConfigurationPanel().GetConfiguration());
        MessageBox.Show("The connection succeeded.", "Test connection");
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Test connection",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
  }
}
