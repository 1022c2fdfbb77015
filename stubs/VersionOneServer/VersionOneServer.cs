// Stand-in VersionOne server: an HttpListener that answers VersionOne's REST data
// API (rest-1.v1/Data) from the assets of an XML data file, with Basic
// authentication when a user and password are given.
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace VersionOneServer
{
  public class StandInServer
  {
    public StandInServer(string prefix, string dataFile, string user, string password)
    {
      mData.Load(dataFile);
      mListener.Prefixes.Add(prefix);
      mBasePath = new Uri(prefix.Replace("+", "localhost").Replace("*", "localhost")).AbsolutePath;
      if (user != null)
        mCredentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
    }

    public void Start()
    {
      mListener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
      while (mListener.IsListening)
      {
        HttpListenerContext context;
        try
        {
          context = mListener.GetContext();
        }
        catch (Exception)
        {
          return;
        }
        try
        {
          Answer(context);
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine(ex.Message);
        }
        finally
        {
          context.Response.Close();
        }
      }
    }

    void Answer(HttpListenerContext context)
    {
      HttpListenerRequest request = context.Request;
      HttpListenerResponse response = context.Response;
      Console.WriteLine("{0} {1}", request.HttpMethod, request.Url);

      if (mCredentials != null && request.Headers["Authorization"] != "Basic " + mCredentials)
      {
        response.StatusCode = 401;
        response.AddHeader("WWW-Authenticate", "Basic realm=\"VersionOne\"");
        return;
      }

      string path = request.Url.AbsolutePath;
      path = path.StartsWith(mBasePath) ? path.Substring(mBasePath.Length) : path;
      const string dataPath = "rest-1.v1/Data/";
      if (!path.StartsWith(dataPath))
      {
        // Any path outside rest-1.v1/Data/ gets this one placeholder page, including the task
        // pages the extension opens. VersionOne itself serves its web application there.
        Write(response, "text/html", "<html><body>VersionOne (stand-in)</body></html>");
        return;
      }

      string[] parts = path.Substring(dataPath.Length).Split('/');
      string sel = request.QueryString["sel"];
      string[] selection = sel == null ? new string[0] : sel.Split(',');

      XmlDocument answer = new XmlDocument();
      if (parts.Length > 1)
      {
        XmlElement asset = (XmlElement)mData.SelectSingleNode(
          string.Format("/Assets/Asset[@id='{0}:{1}']", parts[0], parts[1]));
        if (asset == null)
        {
          response.StatusCode = 404;
          return;
        }
        answer.AppendChild(Copy(answer, asset, selection));
      }
      else
      {
        XmlElement assets = answer.CreateElement("Assets");
        answer.AppendChild(assets);
        foreach (XmlElement asset in mData.SelectNodes("/Assets/Asset"))
        {
          if (asset.GetAttribute("id").StartsWith(parts[0] + ":") &&
              Matches(asset, request.QueryString["where"]))
            assets.AppendChild(Copy(answer, asset, selection));
        }
      }
      Write(response, "text/xml", answer.OuterXml);
    }

    // where is "Attr='value'" terms joined by ';'
    static bool Matches(XmlElement asset, string where)
    {
      if (where == null)
        return true;

      // Only exact-equality terms joined by ';' are read here, each split at its first '=' with
      // quotes trimmed. A term matches when any child element with that name has exactly that
      // text. VersionOne's own where syntax also has other comparison operators and '|' for or,
      // which this stub does not parse.
      foreach (string term in where.Split(';'))
      {
        int equals = term.IndexOf('=');
        string name = term.Substring(0, equals);
        string value = term.Substring(equals + 1).Trim('\'');
        bool found = false;
        foreach (XmlElement child in asset.SelectNodes("*"))
        {
          if (child.GetAttribute("name") == name && child.InnerText == value)
            found = true;
        }
        if (!found)
          return false;
      }
      return true;
    }

    static XmlElement Copy(XmlDocument answer, XmlElement asset, string[] selection)
    {
      XmlElement copy = answer.CreateElement("Asset");
      copy.SetAttribute("id", asset.GetAttribute("id"));
      foreach (XmlElement child in asset.SelectNodes("*"))
      {
        if (Array.IndexOf(selection, child.GetAttribute("name")) >= 0)
          copy.AppendChild(answer.ImportNode(child, true));
      }
      return copy;
    }

    static void Write(HttpListenerResponse response, string contentType, string text)
    {
      byte[] bytes = Encoding.UTF8.GetBytes(text);
      response.ContentType = contentType + "; charset=utf-8";
      response.ContentLength64 = bytes.Length;
      response.OutputStream.Write(bytes, 0, bytes.Length);
    }

    HttpListener mListener = new HttpListener();
    XmlDocument mData = new XmlDocument();
    string mBasePath;
    string mCredentials;
  }

  class Program
  {
    static int Main(string[] args)
    {
      if (args.Length != 2 && args.Length != 4)
      {
        Console.Error.WriteLine(
          "usage: VersionOneServer.exe <url-prefix> <data.xml> [<user> <password>]");
        return 1;
      }

      StandInServer server = new StandInServer(
        args[0], args[1], args.Length == 4 ? args[2] : null, args.Length == 4 ? args[3] : null);
      server.Start();
      Console.WriteLine("VersionOne stand-in serving {0} at {1}", args[1], args[0]);
      Thread.Sleep(Timeout.Infinite);
      return 0;
    }
  }
}
