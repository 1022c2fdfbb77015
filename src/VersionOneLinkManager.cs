/*
 * Maps a VersionOne ID prefix to the asset type to query. Configured links are checked first,
 * ignoring case. The built-in defaults are consulted only in Automatic working mode, and they
 * match case-sensitively, so "tk" finds a configured "TK" link but not the default Task link. Null
 * means no mapping was found.
 */
using System;

namespace Codice.Client.Extension
{
	public class VersionOneLinkManager
	{
		VersionOneExtensionConfiguration mConfig = null;

		public VersionOneLinkManager(VersionOneExtensionConfiguration config)
		{
			mConfig = config;
		}
    
    public string GetObjectTypeByPrefix(string versionOnePrefix)
    {
      foreach(VersionOneLink Link in mConfig.Links)
      {
        if(versionOnePrefix.ToLower() == Link.VersionOnePrefix.ToLower())
          return Link.VersionOneObject;
      }
      
      if(mConfig.WorkingMode == ExtensionWorkingMode.Automatic)
      {
        var defaultLink = VersionOneDefaultLinks.GetDefaultLink(versionOnePrefix);
        if(defaultLink != null)
        {
          return defaultLink.VersionOneObject;
        }
      }
      return null;
    }
  }
}
