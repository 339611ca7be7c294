/*
 * Describes one update server for both XML serialization and display: its name, IP, port,
 * identifier and whether it is the selected one. Name doubles as the key:
 * ServerAddressConfig.UpdateServerList matches servers by it. ToString also returns it, so
 * formatting the object as a string shows the name.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace Updater
{
    /// <summary>
    /// 服务器信息类
    /// </summary>
    [Serializable]
    public class ServerAddress
    {
        /// <summary>
        /// ServerAddressConfigSectionHandle never sets this, so it stays null for servers read
        /// through that handler.
        /// </summary>
        private string _FID;
        /// <summary>
        /// 服务器ID
        /// </summary>
        [ConfigurationPropertyAttribute("FID", IsRequired =true)]
        [XmlAttribute("FID")]
        public string FID
        {
            get { return _FID; }
            set { _FID = value; }
        }
        
        private string _Name;
        /// <summary>
        /// 服务器名称
        /// </summary>
        [ConfigurationPropertyAttribute("Name", IsRequired = true)]
        [XmlAttribute("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _IP;
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        [ConfigurationPropertyAttribute("IP", IsRequired = true)]
        [XmlAttribute("IP")]
        public string IP
        {
            get { return _IP; }
            set { _IP = value; }
        }

        /// <summary>
        /// Kept as a string, and nothing in this class checks that it is numeric.
        /// </summary>
        private string _Port;
        /// <summary>
        /// 服务器端口
        /// </summary>
        [ConfigurationPropertyAttribute("Port", IsRequired = true)]
        [XmlAttribute("Port")]
        public string Port
        {
            get { return _Port; }
            set { _Port = value; }
        }
              
        /// <summary>
        /// Has no XmlAttribute, so XmlSerializer writes it as a child element rather than an
        /// attribute. The section handler never sets it.
        /// </summary>
        private string _network;
        /// <summary>
        /// 服务器所在的网络
        /// </summary>
        public string Network
        {
            get { return _network; }
            set { _network = value; }
        }

        private bool _IsSelected;
        /// <summary>
        /// 此服务器是否为当前选择的服务器
        /// </summary>
        [ConfigurationPropertyAttribute("IsSelected", IsRequired = true)]
        [XmlAttribute("IsSelected")]
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { _IsSelected = value; }
        }

        public override string ToString()
        {
            return Name;
        }
       }
}
