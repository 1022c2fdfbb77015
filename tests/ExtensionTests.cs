using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

using Codice.CM.ExtensionCommon.Descriptors;
using Xunit;

namespace Codice.Client.Extension.Tests
{
  public class ExtensionTests
  {
    [Fact]
    public void LoadsTheSettingsFileAndStartsWithoutOne()
    {
      // With a single Story link on the Plastic prefix "feature", the branch "/main/feature42" is
      // expected to give "S-00042": the last path part "feature42" minus the prefix leaves 42,
      // written with the VersionOne prefix "S" and five digits.
      VersionOneExtension extension = V1.Extension(V1.Config(ExtensionWorkingMode.TaskOnBranch,
        V1.Link("Story", "feature", "S")));
      Assert.Equal("S-00042", extension.GetTaskIdForBranch("/main/feature42", "rep"));

      // The file is deleted before the next extension is built, so the expectations that follow
      // are for an extension with no settings. It still gives its name, but no branch maps to a
      // task.
      File.Delete(VersionOneExtension.Configfile);
      extension = new VersionOneExtension();
      Assert.Equal("Version One", extension.GetName());
      Assert.Null(extension.GetTaskIdForBranch("/main/feature42", "rep"));
    }

    [Fact]
    public void MapsBranchNamesToTaskIds()
    {
      VersionOneExtension extension = V1.Extension(V1.Config());

      // Under the usual settings, "scm1001" gives 1001 padded to "D-01001", and "TASK7" is
      // expected to match the "task" prefix regardless of case. "scmfix" has no number after the
      // prefix, and no link has the prefix "bug", so both give null.
      Assert.Equal("D-01001", extension.GetTaskIdForBranch("/main/scm1001", "rep"));
      Assert.Equal("TK-00007", extension.GetTaskIdForBranch("/main/dev/TASK7", "rep"));
      Assert.Null(extension.GetTaskIdForBranch("/main/scmfix", "rep"));
      Assert.Null(extension.GetTaskIdForBranch("/main/bug1001", "rep"));
    }

    [Fact]
    public void GetsTheTaskForABranch()
    {
      PlasticTask task = V1.Extension(V1.Config()).GetTaskForBranch("/main/scm1001", "rep");

      Assert.Equal("D-01001", task.Id);
      Assert.Equal("Login fails with a long password", task.Title);
      Assert.Equal("The login page rejects passwords over 16 characters.", task.Description);
      Assert.Equal("Ann, Bob", task.Owner);
      Assert.Equal("In Progress", task.Status);
    }

    [Fact]
    public void LoadsOneTaskPerIdAndNullForUnknownOnes()
    {
      // The result keeps one slot per id, in the order given. D-09999 is expected to be unknown to
      // the server and X-01001 to have no link with VersionOne prefix "X", so both slots are null.
      // D-01003 has no description or status, and these are expected to come back as empty
      // strings, not null.
      PlasticTask[] tasks = V1.Extension(V1.Config()).LoadTask(
        new string[] { "S-01002", "TK-01003", "D-09999", "X-01001", "D-01003" }, "rep");

      Assert.Equal(5, tasks.Length);
      Assert.Equal("Export the backlog to CSV", tasks[0].Title);
      Assert.Equal("Ann", tasks[1].Owner);
      Assert.Null(tasks[2]);
      Assert.Null(tasks[3]);
      Assert.Equal("Crash on start", tasks[4].Title);
      Assert.Equal(string.Empty, tasks[4].Description);
      Assert.Equal(string.Empty, tasks[4].Status);
    }

    [Fact]
    public void ResolvesTheDefaultPrefixesInAutomaticModeOnly()
    {
      // Both configs here have no links at all. In Automatic mode the four ids are still expected
      // to resolve by the default VersionOne prefixes D, TK, AT and S. In TaskOnBranch mode every
      // slot is expected to be null.
      string[] ids = new string[] { "D-01002", "TK-01003", "AT-01004", "S-01002" };

      PlasticTask[] tasks = V1.Extension(V1.Config(ExtensionWorkingMode.Automatic)).LoadTask(ids, "rep");
      for (int i = 0; i < ids.Length; i++)
        Assert.Equal(ids[i], tasks[i].Id);

      tasks = V1.Extension(V1.Config(ExtensionWorkingMode.TaskOnBranch)).LoadTask(ids, "rep");
      Assert.All(tasks, task => Assert.Null(task));
    }

    [Fact]
    public void OpensTheTaskPageOfAKnownIdOnly()
    {
      // Mono's Process.Start runs a program named as the URL when there is one,
      // before it asks the desktop: this one writes down that it was started
      string url = V1.BaseUrl + "/assetdetail.v1?oid=Defect:1001";
      string page = url.Replace("//", "/");
      string opened = Path.GetFullPath("opened");
      // The script appends with >>, so a file left over from an earlier run would add lines to the
      // one checked below.
      File.Delete(opened);
      Directory.CreateDirectory(Path.GetDirectoryName(page));
      File.WriteAllText(page, "#!/bin/sh\necho \"$0\" >> " + opened + "\n");
      // Without the execute bit, Process.Start could not run the script as a program.
      Process.Start("chmod", "+x " + page).WaitForExit();

      VersionOneExtension extension = V1.Extension(V1.Config());
      extension.OpenTask("D-09999", "rep");
      extension.OpenTask("D-01001", "rep");

      // The loop waits up to 50 × 100 ms = 5 s for the first launch. The extra 200 ms gives a
      // second, unexpected launch time to append its own line.
      for (int i = 0; i < 50 && !File.Exists(opened); i++)
        Thread.Sleep(100);
      Thread.Sleep(200);
      // $0 is the path the script was run by: the working directory joined to the unchanged URL. A
      // single line therefore shows that only D-01001 was opened, and only once.
      Assert.Equal(Path.GetFullPath(".") + "/" + url + "\n", File.ReadAllText(opened));
    }

    [Fact]
    public void GivesTheTaskConfigurationOfAMappedId()
    {
      VersionOneExtension extension = V1.Extension(V1.Config());

      // The VersionOne prefix "D" is expected to lead back to the Defect link's Plastic prefix
      // "scm", and the digits "01001" to parse to 1001.
      PlasticTaskConfiguration[] configurations = extension.GetTaskConfiguration("D-01001");
      Assert.Equal("scm", configurations[0].PlasticPrefix);
      Assert.Equal(1001, configurations[0].TaskId);

      // "X-01001" has no link for its prefix and "D-01x" has no number to parse. Each is expected
      // to throw CmExtensionException with the id in its message.
      Assert.Contains("X-01001", Assert.Throws<CmExtensionException>(
        () => extension.GetTaskConfiguration("X-01001")).Message);
      Assert.Contains("D-01x", Assert.Throws<CmExtensionException>(
        () => extension.GetTaskConfiguration("D-01x")).Message);
    }

    [Fact]
    public void TestsTheConnection()
    {
      VersionOneTestConnection test = new VersionOneTestConnection();
      VersionOneExtensionConfiguration config = V1.Config();
      test.TestConnection(config);

      config.Password = "wrong";
      Assert.Contains("401", Assert.Throws<WebException>(() => test.TestConnection(config)).Message);

      // Nothing is expected to listen on loopback port 1, so the connection itself fails before
      // any HTTP status.
      config.VersionOneBaseUrl = "http://127.0.0.1:1/VersionOne";
      Assert.Throws<WebException>(() => test.TestConnection(config));
    }

    [Fact]
    public void DescribesTheLinksByTheirPlasticPrefix()
    {
      IList descriptors = new VersionOneExtensionConfiguration().GetSubDescriptors();

      // Only the last descriptor is checked. It must describe VersionOneLink, keyed by its
      // PlasticPrefix field.
      ObjectDescriptor descriptor = (ObjectDescriptor)descriptors[descriptors.Count - 1];
      Assert.Equal(typeof(VersionOneLink), descriptor.ObjectType);
      Assert.Equal("PlasticPrefix", descriptor.KeyField.Name);
    }
  }
}
