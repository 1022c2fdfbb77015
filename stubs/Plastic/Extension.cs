// Stand-in for Plastic SCM's extension SDK (the host): the extension base types
// that the VersionOne extension derives from and calls, with only those members.
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

using Codice.CM.Common;

namespace Codice.Client.Extension
{
  public enum ExtensionWorkingMode
  {
    TaskOnBranch,
    TaskOnChangeset,
    Automatic
  }

  public class BaseExtensionConfiguration
  {
    public ExtensionWorkingMode WorkingMode = ExtensionWorkingMode.TaskOnBranch;

    public void SetDefaultAttributePrefix(string prefix)
    {
      mDefaultAttributePrefix = prefix;
    }

    public virtual IList GetSubDescriptors()
    {
      return new ArrayList();
    }

    string mDefaultAttributePrefix;
  }

  public abstract class BasePlasticExtension
  {
    public abstract string GetName();
    public abstract string GetTaskIdForBranch(string fullBranchName, string repName);
    public abstract PlasticTask GetTaskForBranch(string fullBranchName, string repName);
    public abstract PlasticTask[] LoadTask(string[] id, string repName);
    public abstract void OpenTask(string taskId, string repName);
    public abstract PlasticTaskConfiguration[] GetTaskConfiguration(string task);

    protected BaseExtensionConfiguration mBaseConfig;
  }

  public class PlasticTask
  {
    public string Id;
    public string Title;
    public string Description;
    public string Owner;
    public string Status;
  }

  public class PlasticTaskConfiguration
  {
    public string PlasticPrefix;
    public long TaskId;
  }

  public interface ITestConnection
  {
    void TestConnection(BaseExtensionConfiguration config);
  }

  public class CmExtensionException : Exception
  {
    public CmExtensionException(string key, params object[] args)
      : base(Localization.GetString(key, args))
    {
    }
  }

  public class ExtensionServices
  {
    public static BaseExtensionConfiguration LoadConfig(
      string file, Type type, out bool read)
    {
      read = false;
      if (!File.Exists(file))
        return null;

      using (StreamReader reader = new StreamReader(file))
      {
        object config = new XmlSerializer(type).Deserialize(reader);
        read = true;
        return (BaseExtensionConfiguration)config;
      }
    }

    public static string GetTaskNameFromBranch(string fullBranchName)
    {
      return fullBranchName.Substring(fullBranchName.LastIndexOf('/') + 1);
    }
  }
}
