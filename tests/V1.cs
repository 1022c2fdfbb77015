using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;

using VersionOneServer;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Codice.Client.Extension.Tests
{
  // The stand-in VersionOne server, in-process on a free loopback port, and the
  // settings file that the extension reads from the working directory.
  static class V1
  {
    /// <summary>
    /// The server is started with these credentials, and Config puts them into every configuration
    /// so Basic authentication passes.
    /// </summary>
    public const string User = "admin";
    public const string Password = "secret";
    /// <summary>
    /// The static initializer runs Start once, before V1 is first used. The server then runs on its
    /// background thread for the rest of the test run.
    /// </summary>
    public static readonly string BaseUrl = Start();

    static string Start()
    {
      // Binding port 0 lets the system choose a free loopback port. It is read back here and
      // released so that the server can claim it.
      TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      int port = ((IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();

      string url = string.Format("http://127.0.0.1:{0}/VersionOne", port);
      new StandInServer(url + "/", "assets.xml", User, Password).Start();
      return url;
    }

    public static VersionOneLink Link(string obj, string plasticPrefix, string v1Prefix)
    {
      VersionOneLink link = new VersionOneLink();
      link.VersionOneObject = obj;
      link.PlasticPrefix = plasticPrefix;
      link.VersionOnePrefix = v1Prefix;
      return link;
    }

    /// <summary>
    /// When no links are passed, params makes Links an empty array, not null.
    /// </summary>
    public static VersionOneExtensionConfiguration Config(
      ExtensionWorkingMode mode, params VersionOneLink[] links)
    {
      VersionOneExtensionConfiguration config = new VersionOneExtensionConfiguration();
      config.WorkingMode = mode;
      config.VersionOneBaseUrl = BaseUrl;
      config.UserName = User;
      config.Password = Password;
      config.Links = links;
      return config;
    }

    // the usual settings: a link for each object, Defects on branches "scm<n>"
    public static VersionOneExtensionConfiguration Config()
    {
      return Config(ExtensionWorkingMode.TaskOnBranch,
        Link("Defect", "scm", "D"), Link("Task", "task", "TK"),
        Link("Test", "test", "AT"), Link("Story", "story", "S"));
    }

    public static void Save(VersionOneExtensionConfiguration config)
    {
      // StreamWriter truncates an existing file, so each save replaces the previous test's
      // settings.
      using (StreamWriter writer = new StreamWriter(VersionOneExtension.Configfile))
        new XmlSerializer(typeof(VersionOneExtensionConfiguration)).Serialize(writer, config);
    }

    public static VersionOneExtension Extension(VersionOneExtensionConfiguration config)
    {
      // The file is written first because each test expects the new extension to take its settings
      // from it.
      Save(config);
      return new VersionOneExtension();
    }
  }
}
