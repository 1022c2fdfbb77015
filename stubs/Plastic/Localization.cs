// Stand-in for Plastic SCM's extension SDK (the host): the texts of the keys
// that the VersionOne extension and the host stand-in use.
using System.Collections;

namespace Codice.CM.Common
{
  public class Localization
  {
    public static string GetString(string key, params object[] args)
    {
      string text = mTexts[key] as string;
      if (text == null)
        return key;
      return string.Format(text, args);
    }

    static Hashtable mTexts = BuildTexts();

    static Hashtable BuildTexts()
    {
      Hashtable texts = new Hashtable();
      texts["MAP_V1_OBJECTS_ERROR"] =
        "Select at least one VersionOne object to map to a branch prefix.";
      texts["INVALID_TASK"] = "The task '{0}' is not valid.";
      texts["EXTENSION_INVALID_CONF"] = "The extension's configuration is not valid.";
      texts["EMPTY_FIELD"] = "The field '{0}' cannot be empty.";
      return texts;
    }
  }
}
