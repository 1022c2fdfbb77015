using System;

namespace Codice.Client.Extension
{
	/// <summary>
	/// Object stored in configuration file that maps a VersionOne object type to a Changeset prefix
	/// </summary>
	public class VersionOneLink
	{
		public string VersionOneObject;
		/// <summary>
		/// Sub-descriptors of the configuration find this field by its name.
		/// </summary>
		public string PlasticPrefix;
		public string VersionOnePrefix;
	}
}
