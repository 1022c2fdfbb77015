// Replacement for the VersionOne API client library: queries, their results, and
// the service that runs a query against a VersionOne server's REST data API.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Xml;

namespace VersionOne.APIClient
{
  public class Oid
  {
    public readonly string Token;

    public Oid(string token)
    {
      Token = token;
    }
  }

  public class FilterTerms
  {
    public void Include(IAttributeDefinition definition, object value)
    {
      mTerms.Add(definition.Name + "='" + value + "'");
    }

    public override string ToString()
    {
      return string.Join(";", (string[])mTerms.ToArray(typeof(string)));
    }

    ArrayList mTerms = new ArrayList();
  }

  public class Query
  {
    public readonly string AssetTypeToken;
    public readonly Oid Oid;
    public readonly ArrayList Selection = new ArrayList();
    public readonly FilterTerms Filter = new FilterTerms();

    public Query(IAssetType assetType)
    {
      AssetTypeToken = assetType.Token;
    }

    public Query(Oid oid)
    {
      Oid = oid;
      AssetTypeToken = oid.Token.Substring(0, oid.Token.IndexOf(':'));
    }
  }

  public class Attribute
  {
    public readonly IList Values = new ArrayList();

    public object Value
    {
      get { return Values.Count > 0 ? Values[0] : null; }
    }
  }

  public class Asset
  {
    public readonly Oid Oid;

    public Asset(Oid oid)
    {
      Oid = oid;
    }

    public Attribute GetAttribute(IAttributeDefinition definition)
    {
      return mAttributes[definition.Name] as Attribute;
    }

    internal Hashtable mAttributes = new Hashtable();
  }

  public class QueryResult
  {
    public readonly Asset[] Assets;

    public QueryResult(Asset[] assets)
    {
      Assets = assets;
    }
  }

  public interface IServices
  {
    QueryResult Retrieve(Query query);
  }

  public class Services : IServices
  {
    public Services(IMetaModel metaModel, V1APIConnector dataConnector)
    {
      mConnector = dataConnector;
    }

    // GET <data url>Data/<Type>[/<id>]?sel=<a,b>[&where=<Attr>='<value>'],
    // and reads the <Assets> or <Asset> document that answers it; an attribute
    // with no content has no value
    public QueryResult Retrieve(Query query)
    {
      string url = mConnector.Url + "Data/" + query.AssetTypeToken;
      if (query.Oid != null)
        url += "/" + query.Oid.Token.Substring(query.Oid.Token.IndexOf(':') + 1);

      ArrayList names = new ArrayList();
      foreach (IAttributeDefinition definition in query.Selection)
        names.Add(definition.Name);
      url += "?sel=" + Uri.EscapeDataString(string.Join(",", (string[])names.ToArray(typeof(string))));

      string where = query.Filter.ToString();
      if (where != string.Empty)
        url += "&where=" + Uri.EscapeDataString(where);

      HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
      request.Credentials = mConnector.IntegratedAuth
        ? CredentialCache.DefaultCredentials
        : new NetworkCredential(mConnector.UserName, mConnector.Password);

      XmlDocument document = new XmlDocument();
      using (WebResponse response = request.GetResponse())
      using (Stream stream = response.GetResponseStream())
      {
        document.Load(stream);
      }

      ArrayList assets = new ArrayList();
      XmlNodeList nodes = document.DocumentElement.Name == "Asset"
        ? document.SelectNodes("/Asset")
        : document.DocumentElement.SelectNodes("Asset");
      foreach (XmlElement node in nodes)
        assets.Add(ReadAsset(node));
      return new QueryResult((Asset[])assets.ToArray(typeof(Asset)));
    }

    static Asset ReadAsset(XmlElement node)
    {
      Asset asset = new Asset(new Oid(node.GetAttribute("id")));
      foreach (XmlElement child in node.SelectNodes("*"))
      {
        Attribute attribute = new Attribute();
        if (child.Name == "Relation")
        {
          foreach (XmlElement related in child.SelectNodes("Asset"))
            attribute.Values.Add(new Oid(related.GetAttribute("idref")));
        }
        else if (child.SelectNodes("Value").Count > 0)
        {
          foreach (XmlElement value in child.SelectNodes("Value"))
            attribute.Values.Add(value.InnerText);
        }
        else if (child.HasChildNodes)
        {
          attribute.Values.Add(child.InnerText);
        }
        asset.mAttributes[child.GetAttribute("name")] = attribute;
      }
      return asset;
    }

    V1APIConnector mConnector;
  }
}
