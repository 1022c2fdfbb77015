// Replacement for the VersionOne API client library: the connector and the
// meta model, with only the members that the VersionOne extension calls.
namespace VersionOne.APIClient
{
  public class V1APIConnector
  {
    public readonly string Url;
    public readonly string UserName;
    public readonly string Password;
    public readonly bool IntegratedAuth;

    public V1APIConnector(string url, string userName, string password, bool integratedAuth)
    {
      Url = url;
      UserName = userName;
      Password = password;
      IntegratedAuth = integratedAuth;
    }
  }

  public interface IAssetType
  {
    string Token { get; }
    IAttributeDefinition GetAttributeDefinition(string name);
  }

  public interface IAttributeDefinition
  {
    string Name { get; }
  }

  public interface IMetaModel
  {
    IAssetType GetAssetType(string name);
    IAttributeDefinition GetAttributeDefinition(string token);
  }

  public class MetaModel : IMetaModel
  {
    // the definitions are made from the names asked for; the server is not asked
    public MetaModel(V1APIConnector connector)
    {
    }

    public IAssetType GetAssetType(string name)
    {
      return new AssetType(name);
    }

    // token is "Type.Attribute", as in "Scope.Name"
    public IAttributeDefinition GetAttributeDefinition(string token)
    {
      int dot = token.IndexOf('.');
      return GetAssetType(token.Substring(0, dot)).GetAttributeDefinition(token.Substring(dot + 1));
    }
  }

  class AssetType : IAssetType
  {
    public AssetType(string token)
    {
      mToken = token;
    }

    public string Token
    {
      get { return mToken; }
    }

    public IAttributeDefinition GetAttributeDefinition(string name)
    {
      return new AttributeDefinition(name);
    }

    string mToken;
  }

  class AttributeDefinition : IAttributeDefinition
  {
    public AttributeDefinition(string name)
    {
      mName = name;
    }

    public string Name
    {
      get { return mName; }
    }

    string mName;
  }
}
