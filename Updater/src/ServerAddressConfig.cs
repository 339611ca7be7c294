/*
 * Reads and edits the list of update servers. ServerAddressConfigSectionHandle turns the Server
 * elements under ServerListDetail of a configuration section into a ServerAddressConfig. The
 * static methods work directly on files instead: UpdateServerList and GetSelectedServer load
 * SvrAddrCfg.xml in the current directory, and UpdateServerList saves it back. ChangeIPEndPoint
 * rewrites the client endpoint addresses in the executable's own configuration file. Failures
 * while loading, editing or saving surface as a plain Exception with the original message
 * appended.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml.Serialization;
using System.Xml;

namespace Updater
{
    /// <summary>
    /// 自定义ConfigSectionHandle 
    /// </summary>
    public class ServerAddressConfigSectionHandle : IConfigurationSectionHandler
    {
        #region IConfigurationSectionHandler 成员

        public ServerAddressConfigSectionHandle()
        {

        }

        public object Create(object parent, object configContext, XmlNode section)
        {
            ServerAddressConfig serverAddressList = null;
            XmlNode selectedServerInfo = null;
            XmlNodeList serverList = null;

            serverAddressList = new ServerAddressConfig();

            // The handler reads ServerListDetail/Server, while the static methods read
            // ServerList/Server in SvrAddrCfg.xml, so the two sources use different layouts.
            selectedServerInfo = section.SelectSingleNode("ServerListDetail");
            try
            {
                serverList = selectedServerInfo.SelectNodes("Server");
                foreach (XmlNode serverAddr in serverList)
                {
                    ServerAddress addr = new ServerAddress();
                    // Each Server needs Name, IP, Port and IsSelected attributes; a missing one
                    // makes the indexer return null and .Value throw. Boolean.Parse accepts true
                    // or false in any letter case and throws FormatException for anything else.
                    // FID and Network are not read.
                    addr.Name = serverAddr.Attributes["Name"].Value;
                    addr.IP = serverAddr.Attributes["IP"].Value;
                    addr.Port = serverAddr.Attributes["Port"].Value;
                    addr.IsSelected = Boolean.Parse(serverAddr.Attributes["IsSelected"].Value);
                    serverAddressList.ServerList.Add(addr);
                }
            }
            catch (ConfigurationException ex)
            {
                throw ex;
            }

            return serverAddressList;
        }

        #endregion
    }

    /// <summary>
    /// 服务器列表配置类
    /// </summary>
    [System.Xml.Serialization.XmlRoot("ServerList", IsNullable = true)]
    public class ServerAddressConfig
    {

        private List<ServerAddress> serverList = new List<ServerAddress>();
        /// <summary>
        /// 服务器列表配置中服务器列表的获取和设置
        /// </summary>
        [XmlElement("Server")]
        public List<ServerAddress> ServerList
        {
            get { return serverList; }
            set { serverList = value; }
        }

        /// <summary>
        /// 修改服务器地址配置
        /// <exception cref="System.Exception">修改服务器地址配置失败</exception>   
        /// </summary>
        /// <param name="selectedServer">需要修改为选中服务器的服务器配置信息类</param>
        public static void UpdateServerList(ServerAddress selectedServer)
        {
            // A relative path, so it resolves against the process's current directory.
            string filePath = "SvrAddrCfg.xml";
            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                xmlDoc.Load(filePath);
                XmlNodeList nl = xmlDoc.SelectNodes("ServerList/Server");
                foreach (XmlNode node in nl)
                {
                    // Writes true on every server whose name matches and false on all others. If
                    // two servers share the name, both end up selected; if none matches, all are
                    // cleared.
                    if (node.Attributes["Name"].Value == selectedServer.Name)
                    {
                        node.Attributes["IsSelected"].Value = "true";
                    }
                    else
                    {
                        node.Attributes["IsSelected"].Value = "false";
                    }
                }

                xmlDoc.Save(filePath);
            }
            catch (Exception ex)
            {
                throw new Exception("修改服务器地址配置失败" + ex.Message);
            }
        }

        /// <summary>
        /// 修改服务端ip列表设置
        /// <exception cref="System.Exception">保存服务器地址配置失败</exception>   
        /// </summary>
        /// <param name="newServerIPEndppint">新的服务器IP和端口</param>
        public static void ChangeIPEndPoint(string newServerIPEndppint)
        {
            // Path of the running executable's own configuration file.
            string filePath = System.Configuration.ConfigurationManager.OpenExeConfiguration
                (System.Configuration.ConfigurationUserLevel.None).FilePath;
            //加载配置文件
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(filePath);
                XmlNodeList nl = xmlDoc.SelectNodes("configuration/system.serviceModel/client/endpoint");

                foreach (XmlNode node in nl)
                {
                    XmlAttribute tempAttribute = node.Attributes["address"];
                    string[] tempAddress = tempAttribute.InnerText.Split('/');
                    tempAttribute.InnerText = @"http://" + newServerIPEndppint + @"/" + tempAddress[tempAddress.Length - 1];
                }

                xmlDoc.Save(filePath);
            }
            catch (Exception ex)
            {
                throw new Exception("保存服务器地址配置失败 " + ex.Message);
            }
        }

        /// <summary>
        /// 从服务器列表配置文件中取得当前需要连接的服务器
        /// </summary>
        /// <exception cref="System.Exception">获取选择的服务器失败</exception>
        /// <exception cref="System.IO.IOException">打开服务器地址配置文件失败</exception>
        /// <returns>IP和Port的组合字符串</returns>
        public static string GetSelectedServer()
        {

            try
            {
                string filePath = "SvrAddrCfg.xml";
                XmlDocument xmlDoc = new XmlDocument();

                try
                {
                    xmlDoc.Load(filePath);
                    XmlNodeList nl = xmlDoc.SelectNodes("ServerList/Server");
                    foreach (XmlNode node in nl)
                    {
                        // An exact, case-sensitive match on the text true, unlike Boolean.Parse in
                        // the section handler, so True is not treated as selected here. The first
                        // match wins, and only its IP attribute is returned, without the port.
                        if (node.Attributes["IsSelected"].Value == "true")
                        {
                            return node.Attributes["IP"].Value;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("获取选择的服务器失败" + ex.Message);
                }

                // When no server is marked selected, the result is an empty string rather than an
                // exception.
                return "";
            }
            catch (System.IO.IOException ex)
            {
                throw new Exception("打开服务器地址配置文件失败\n" + ex.Message);
            }
        }
    }
}
