/*
 * Holds the VersionOne extension settings that are XML-serialized: credentials, an authentication
 * flag, link mappings and URL parts. The three connection properties join the base URL with a
 * fixed relative path, and a link manager is built lazily from this configuration.
 */
using System.Collections;
using System.Xml.Serialization;
using Codice.CM.ExtensionCommon;
using Codice.CM.ExtensionCommon.Descriptors;

namespace Codice.Client.Extension
{	
	public class VersionOneExtensionConfiguration : BaseExtensionConfiguration
	{		
		public string UserName = string.Empty;	// string.Empty is not used as default value - cm strips off the
		public string Password = string.Empty;	// default values since they are the same as type's default value
		
		/// <summary>
		/// Each array element is serialized as a "Link" element inside the array's wrapper element.
		/// </summary>
		[ XmlArrayItem("Link", typeof(VersionOneLink)), XmlArray ]
		public VersionOneLink[] Links;
		
		public bool IntegratedAuthentification = false;
		
		public string DataConnectionString
		{
			// Plain concatenation with no separator handling, e.g. base "/VersionOne" gives
			// "/VersionOne/rest-1.v1/".
			get { return VersionOneBaseUrl + VersionOneDataConnectorRelativeUrl; }
		}
		
		public string MetaConnectionString
		{
			get { return VersionOneBaseUrl + VersionOneMetaConnectionRelativeUrl; }
		}		
		
		public string AssetDetailConnectionString
		{
			get { return VersionOneBaseUrl + VersionOneAssetDetailRelativeUrl; }
		}
		
		public string VersionOneBaseUrl = "";
	
		public string VersionOneDataConnectorRelativeUrl = "/rest-1.v1/";
		public string VersionOneMetaConnectionRelativeUrl = "/meta.v1/";
		/// <summary>
		/// The {0} slot is left for the caller to fill with an asset oid.
		/// </summary>
		public string VersionOneAssetDetailRelativeUrl = "/assetdetail.v1?oid={0}";
		
		VersionOneLinkManager mLinkManager = null;

		/// <summary>
		/// The manager is created on the first call, and the same instance is returned on every
		/// later call.
		/// </summary>
		public VersionOneLinkManager GetLinkManager()
        {
			if (mLinkManager == null)
				mLinkManager = new VersionOneLinkManager(this);
			return mLinkManager;
		}

		public override IList GetSubDescriptors()
		{
			IList list = base.GetSubDescriptors();
			// Registers VersionOneLink as a sub-descriptor together with its PlasticPrefix field,
			// found by reflection; renaming that public field would make GetField return null.
			list.Add(new ObjectDescriptor(typeof(VersionOneLink), typeof(VersionOneLink).GetField("PlasticPrefix")));
			return list;
		}
	}
}
