/*
 * Connects VersionOne to the version-control client as a task-tracking extension. Branch names are
 * turned into VersionOne IDs, IDs are loaded as tasks, and tasks can be opened through their URL.
 * The constructor loads the configuration file once, and every task lookup then opens a new
 * VersionOneConnection from that configuration. Branch-to-ID mapping uses each configured link's
 * Plastic and VersionOne prefixes, and GetTaskConfiguration performs the reverse split of an ID
 * into link and number.
 */
using System;
using System.Diagnostics;

using log4net;

namespace Codice.Client.Extension
{
  public class VersionOneExtension : BasePlasticExtension
  {
    public VersionOneExtension()
    {
      try
      {
        bool configFileRead = false;
        mConfig = (VersionOneExtensionConfiguration)ExtensionServices.LoadConfig(
            Configfile, typeof(VersionOneExtensionConfiguration),
            out configFileRead);

        // When the file cannot be read, an empty configuration with zero links is used, so later
        // loops over Links find nothing. In that case the base configuration is left unassigned.
        if (!configFileRead)
        {
          mLog.WarnFormat("Unable to load configuration file: {0}", Configfile);
          mConfig = new VersionOneExtensionConfiguration();
          mConfig.Links = new VersionOneLink[0];
          return;
        }

        mConfig.SetDefaultAttributePrefix("versionone");
        mBaseConfig = mConfig;
      }
      catch (Exception ex)
      {
        mLog.ErrorFormat("VersionOneExtension: {0}\n\t{1}", ex.Message, ex.StackTrace);
      }
    }

    public override string GetName()
    {
      return "Version One";
    }

    public override string GetTaskIdForBranch(string fullBranchName, string repName)
    {
      string branchName = ExtensionServices.GetTaskNameFromBranch(fullBranchName);
      return GetIdFromBranchName(branchName);
    }

    public override PlasticTask GetTaskForBranch(string fullBranchName, string repName)
    {
      string versionOneId = GetTaskIdForBranch(fullBranchName, repName);
      // GetIdFromBranchName returns null, not an empty string, when no link matches. LoadTask then
      // skips the null ID, items[0] stays null, and null is returned anyway.
      if (versionOneId == string.Empty)
        return null;

      PlasticTask[] items = LoadTask(new string[] { versionOneId }, repName);
      if (items == null || items.Length == 0)
        return null;
      return items[0];
    }

    /// <summary>
    /// Tries links in configuration order and uses the first one whose Plastic prefix starts the
    /// branch name, ignoring case, and whose remainder parses as an integer. With Plastic prefix
    /// "scm" and VersionOne prefix "TK", branch "scm42" gives "TK-00042". The number is zero-padded
    /// to at least five digits but never cut, so 123456 stays "123456".
    /// </summary>
    string GetIdFromBranchName(string branchName)
    {
      string taskId = null;
      foreach (VersionOneLink link in mConfig.Links)
      {
        if (branchName.ToLower().StartsWith(link.PlasticPrefix.ToLower()))
        {
          try
          {
            int suffix = int.Parse(branchName.Substring(link.PlasticPrefix.Length));
            string normalizedSuffix = string.Format("{0:D5}", suffix);
            taskId = link.VersionOnePrefix + "-" + normalizedSuffix;
            break;
          }
          catch (FormatException) { }
        }
      }
      return taskId;	
    }

    /// <summary>
    /// Returns an array parallel to id. A slot stays null for a null ID or for an item that could
    /// not be found.
    /// </summary>
    public override PlasticTask[] LoadTask(string[] id, string repName)
    {
      VersionOneConnection conn = new VersionOneConnection(mConfig);
      PlasticTask[] items = new PlasticTask[id.Length];

      for (int i = 0; i < id.Length; i++)
      {
        if (id[i] == null)
          continue;

        WorkItem workItem = conn.GetWorkItemFromID(id[i]);
        items[i] = ConvertToPlasticTask(workItem);
      }

      return items;
    }

    public override void OpenTask(string taskId, string repName)
    {
      VersionOneConnection conn = new VersionOneConnection(mConfig);

      WorkItem item = conn.GetWorkItemFromID(taskId);
      if (item == null)
        return;
      // Hands the URL to the operating system, which opens it with its default handler.
      Process.Start(GetWorkItemUrl(item));
    }

    /// <summary>
    /// Splits a task ID back into its link and number. With prefix "TK", "TK-00042" skips 2+1
    /// characters and parses "00042" as 42. An unknown prefix or a non-numeric remainder raises
    /// INVALID_TASK.
    /// </summary>
    public override PlasticTaskConfiguration[] GetTaskConfiguration(string task)
    {
      if (mConfig == null)
        throw new CmExtensionException("EXTENSION_INVALID_CONF");

      VersionOneLink link = GetTaskLink(task);
      if (link == null)
        throw new CmExtensionException("INVALID_TASK", task);

      PlasticTaskConfiguration configuration = new PlasticTaskConfiguration();
      configuration.PlasticPrefix = link.PlasticPrefix;

      try
      {
        configuration.TaskId = long.Parse(task.Substring(link.VersionOnePrefix.Length + 1));
      }
      catch
      {
        throw new CmExtensionException("INVALID_TASK", task);
      }

      return new PlasticTaskConfiguration[] { configuration };
    }

    /// <summary>
    /// Unlike the link manager, this match is case-sensitive and requires the hyphen directly after
    /// the prefix.
    /// </summary>
    VersionOneLink GetTaskLink(string task)
    {
      foreach (VersionOneLink Link in mConfig.Links)
      {
        if (task.StartsWith(Link.VersionOnePrefix + "-"))
        {
          return Link;
        }
      }
      return null;
    }

    /// <summary>
    /// An item's token replaces {0} in the asset-detail URL template. Items without a token fall
    /// back to the base URL.
    /// </summary>
    string GetWorkItemUrl(WorkItem workItem)
    {
      if (workItem == null)
        return string.Empty;

      if (workItem.Token != null)
      {
        return string.Format(mConfig.AssetDetailConnectionString, workItem.Token.ToString());
      }
      return mConfig.VersionOneBaseUrl;
    }

    /// <summary>
    /// Convert.ToString turns null fields into empty strings. Owner comes from GetOwnerString and
    /// therefore holds a string.
    /// </summary>
    PlasticTask ConvertToPlasticTask(WorkItem item)
    {
      if (item == null)
        return null;

      PlasticTask task = new PlasticTask();
      task.Id = item.IdReadable.ToString();
      task.Description = Convert.ToString(item.Description);
      task.Owner = item.Owner.ToString();
      task.Status = Convert.ToString(item.StatusName);
      task.Title = Convert.ToString(item.Name);

      return task;
    }

    static readonly log4net.ILog mLog = log4net.LogManager.GetLogger("extensions");

    public static string Configfile = "versiononeextension.conf";

    private VersionOneExtensionConfiguration mConfig;
  }
}
