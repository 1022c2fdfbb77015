/*
 * Checks connection settings by building the same data and meta-model connectors and services that
 * VersionOneConnection uses. It then sends one authenticated HTTP request to the base URL.
 */
using System.IO;

using System.Net;

using VersionOne.APIClient;

namespace Codice.Client.Extension
{
        public class VersionOneTestConnection : ITestConnection
        {
                public void TestConnection(BaseExtensionConfiguration config)
                {

                        // A configuration of any other type makes voneConfig null, and the next
                        // line throws.
                        VersionOneExtensionConfiguration voneConfig = config as VersionOneExtensionConfiguration;

                        V1APIConnector dataConnector = new V1APIConnector(
                                voneConfig.DataConnectionString, voneConfig.UserName,
                                voneConfig.Password, voneConfig.IntegratedAuthentification);

                        V1APIConnector metaConnector = new V1APIConnector(
                                voneConfig.MetaConnectionString, voneConfig.UserName,
                                voneConfig.Password, voneConfig.IntegratedAuthentification);
                        IMetaModel metaModel = new MetaModel(metaConnector);
                        IServices services = new Services(metaModel, dataConnector);

                        Test(voneConfig);
                }

                /// <summary>
                /// Success means only that GetResponse returned. A timeout after 10000 ms (10 s), a
                /// refused login or an error status throws a WebException, which propagates to the
                /// caller.
                /// </summary>
                void Test(VersionOneExtensionConfiguration voneConfig)
                {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(voneConfig.VersionOneBaseUrl);
                        NetworkCredential nc = new NetworkCredential(voneConfig.UserName, voneConfig.Password);

                        request.Credentials = nc;
                        request.Timeout = 10000;
                        
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                }
        }
}
