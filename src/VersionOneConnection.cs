/*
 * Looks up one VersionOne work item by its readable ID and turns it into a WorkItem. The
 * constructor opens separate data and meta-model connectors and asks the configuration for a link
 * manager. GetWorkItemFromID then maps the ID prefix to an asset type through that link manager,
 * builds a query for a fixed set of fields, runs it and converts the matching asset. GetQuery must
 * run before any conversion, because it fills mAttributes, the field-name-to-definition table that
 * GetAttributeValue and GetOwnerString read. Most failures are logged and come back as null or
 * "n/a" values.
 */
using System;
using System.Collections;

using VersionOne;
using VersionOne.APIClient;

namespace Codice.Client.Extension
{
  public class VersionOneConnection
  {
    /// <summary>
    /// Builds two connectors with the same credentials, one for asset data and one for metadata.
    /// Anything thrown before the try block reaches the caller.
    /// </summary>
    public VersionOneConnection(VersionOneExtensionConfiguration config)
    {
      mConfig = config;

      V1APIConnector dataConnector = new V1APIConnector(
          mConfig.DataConnectionString, mConfig.UserName,
          mConfig.Password, mConfig.IntegratedAuthentification);

      V1APIConnector metaConnector = new V1APIConnector(
          mConfig.MetaConnectionString, mConfig.UserName,
          mConfig.Password, mConfig.IntegratedAuthentification);
      mMetaModel = new MetaModel(metaConnector);
      // If Services or the link manager cannot be created, the error is only logged and the field
      // stays null. GetWorkItemType then catches the resulting exception, and GetWorkItemFromID
      // returns null.
      try
      {
        mServices = new Services(mMetaModel, dataConnector);
        mLinkManager = mConfig.GetLinkManager();
      }
      catch (Exception ex)
      {
        mLog.ErrorFormat("VersionOneExtension: {0}\n\t{1}", ex.Message, ex.StackTrace);
      }
    }

    /// <summary>
    /// Returns the work item whose readable ID equals taskId. It returns null when the prefix is
    /// unknown, when the query fails, or when no returned asset carries exactly that ID.
    /// </summary>
    public WorkItem GetWorkItemFromID(string taskId)
    {
      string type = GetWorkItemType(taskId);
      if (type == null)
        return null;

      Query query = GetQuery(type);
      // Seeded with taskId mapped to null, so the final lookup returns null unless a retrieved
      // asset with the same readable ID has overwritten the entry.
      Hashtable validIds = new Hashtable();

      // Restricts the query to assets whose ID.Number equals taskId, for example "TK-00042".
      query.Filter.Include(mMetaModel.GetAssetType(type).GetAttributeDefinition(IdField), taskId);
      validIds.Add(taskId, null);

      QueryResult results = null;
      try
      {
        results = mServices.Retrieve(query);
      }
      catch (Exception ex)
      {
        mLog.ErrorFormat("VersionOneExtension: {0}\n\t{1}", ex.Message, ex.StackTrace);
      }
      if (results == null)
        return null;

      try
      {
        // A conversion error stops the loop but keeps the items already stored, so an item
        // converted earlier can still be returned.
        foreach (Asset asset in results.Assets)
        {
          WorkItem workItem = ConvertAssetToTaskItem(asset, type);
          validIds[workItem.IdReadable] = workItem;
        }
      }
      catch (Exception ex)
      {
        mLog.ErrorFormat("VersionOneExtension: {0}\n\t{1}", ex.Message, ex.StackTrace);
      }

      return (WorkItem)validIds[taskId];
    }

    Query GetQuery(string workItemType)
    {
      IAssetType assetType = mMetaModel.GetAssetType(workItemType);

      Query query = new Query(assetType);

      AddQueryAttribute(query, assetType, IdField);
      AddQueryAttribute(query, assetType, NameField);
      AddQueryAttribute(query, assetType, DescriptionField);
      AddQueryAttribute(query, assetType, StatusField);
      AddQueryAttribute(query, assetType, StatusNameField);
      AddQueryAttribute(query, assetType, ScopeField);
      AddQueryAttribute(query, assetType, OwnerField);

      return query;
    }

    /// <summary>
    /// Reads each field through the definitions cached by GetQuery. A field that cannot be read
    /// becomes the string "n/a" instead of failing the whole item.
    /// </summary>
    WorkItem ConvertAssetToTaskItem(Asset asset, string type)
    {
      WorkItemId id = new WorkItemId(type, GetAttributeValue(asset, IdField) as string);
      WorkItem workItem = new WorkItem(id);

      workItem.IdReadable = GetAttributeValue(asset, IdField);
      workItem.Name = GetAttributeValue(asset, NameField);
      workItem.Description = GetAttributeValue(asset, DescriptionField);
      workItem.Status = GetAttributeValue(asset, StatusField);
      workItem.StatusName = GetAttributeValue(asset, StatusNameField);
      // Scope is a reference, so reading its name costs a second server query per asset through
      // GetAttributeFromObjectOid.
      workItem.Scope = GetAttributeFromObjectOid(GetAttributeValue(asset, ScopeField) as Oid, ScopeNameField);
      workItem.Token = asset.Oid.Token;
      workItem.Owner = GetOwnerString(asset);

      return workItem;
    }

    object GetAttributeFromObjectOid(Oid oid, string attributeName)
    {
      Query query = new Query(oid);
      IAttributeDefinition definition = mMetaModel.GetAttributeDefinition(attributeName);
      query.Selection.Add(definition);

      QueryResult results = mServices.Retrieve(query);
      // An empty result throws here. When this is reached from GetWorkItemFromID, the exception is
      // caught and logged there.
      Asset asset = results.Assets[0];

      return asset.GetAttribute(definition).Value;
    }

    /// <summary>
    /// Joins all owner names with ", ", so two owners X and Y give "X, Y". No owners give an empty
    /// string, and any exception gives "n/a".
    /// </summary>
    string GetOwnerString(Asset asset)
    {
      try
      {
        VersionOne.APIClient.Attribute attribute = asset.GetAttribute(mAttributes[OwnerField] as IAttributeDefinition);
        string owners = string.Empty;

        if (attribute != null)
        {
          IList valueList = attribute.Values;
          if (valueList != null)
          {
            if (valueList.Count > 0)
            {
              owners = valueList[0].ToString();
              for (int counter = 1; counter < valueList.Count; counter++)
                owners = owners + ", " + valueList[counter].ToString();
            }
          }
        }
        return owners;
      }
      catch (Exception)
      {
        return "n/a";
      }
    }

    /// <summary>
    /// Attributes the asset type does not define are skipped without error and left out of the
    /// query. mAttributes is keyed by field name only, so each call overwrites the definition
    /// stored for the previous query's asset type.
    /// </summary>
    void AddQueryAttribute(Query query, IAssetType assetType, string attr)
    {
      try
      {
        IAttributeDefinition attributeDef = assetType.GetAttributeDefinition(attr);
        query.Selection.Add(attributeDef);
        mAttributes[attr] = attributeDef;
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Any exception while reading the value, whatever its cause, yields "n/a".
    /// </summary>
    object GetAttributeValue(Asset asset, string field)
    {
      try
      {
        return asset.GetAttribute((IAttributeDefinition)mAttributes[field]).Value;
      }
      catch (Exception)
      {
        return "n/a";
      }
    }

    /// <summary>
    /// Takes the text before the first hyphen as the prefix, so "TK-00042" gives "TK". An ID
    /// without a hyphen makes Substring throw, which is logged and turned into null. A prefix the
    /// link manager cannot map also gives null.
    /// </summary>
    string GetWorkItemType(string taskId)
    {
      try
      {
      	string prefix = taskId.Substring(0, taskId.IndexOf("-"));
      	return mLinkManager.GetObjectTypeByPrefix(prefix);
      }
      catch (Exception ex)
      {
        mLog.ErrorFormat("VersionOneExtension: {0}\n\t{1}", ex.Message, ex.StackTrace);
        return null;
      }
    }

    /// <summary>
    /// Dotted names such as Status.Name and Owners.Name read a field of a related asset.
    /// </summary>
    const string IdField = "ID.Number";
    const string NameField = "Name";
    const string DescriptionField = "Description";
    const string StatusField = "Status";
    const string StatusNameField = "Status.Name";
    const string ScopeField = "Scope";
    const string ScopeNameField = "Scope.Name";
    const string OwnerField = "Owners.Name";

    IMetaModel mMetaModel;
    IServices mServices;
    /// <summary>
    /// Filled by AddQueryAttribute and read by GetAttributeValue and GetOwnerString. It lives as
    /// long as this connection object.
    /// </summary>
    Hashtable mAttributes = new Hashtable();

    VersionOneExtensionConfiguration mConfig;
    VersionOneLinkManager mLinkManager = null;

    static readonly log4net.ILog mLog = log4net.LogManager.GetLogger("extensions");
  }
}
