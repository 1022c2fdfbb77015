/*
 * Supplies the settings screen for this extension. It gives the base class a single panel created
 * with the object, and the configuration type and file name shared with VersionOneExtension so
 * both use the same file. It also provides a help anchor and a connection test that
 * VersionOneTestConnection carries out.
 */
using System;

namespace Codice.Client.Extension
{
  public class VersionOneGuiConfiguration : BaseGuiConfiguration
  {
    private VersionOneConfigurationPanel mPanel = new VersionOneConfigurationPanel();

    protected override BaseConfigurationPanel GetRawConfigurationPanel()
    {
      return mPanel;
    }

    protected override void TestConnection(BaseExtensionConfiguration configuration)
    {
      VersionOneTestConnection testConnection = new VersionOneTestConnection();
      testConnection.TestConnection(configuration);
    }

    protected override string GetConfigFileName()
    {
      return VersionOneExtension.Configfile;
    }

    protected override Type GetConfigurationType()
    {
        return typeof(VersionOneExtensionConfiguration);
    }

    protected override string GetRelativeHelpURI()
    {
      return "ExtensionsGuide-EN.htm" + "#VersionOne";
    }
  }
}
