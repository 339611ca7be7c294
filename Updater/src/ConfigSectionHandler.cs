/*
 * Builds an AppLoaderConfigration from a configuration section by reading the text of optional
 * child elements of its ClientApplicationInfo element. An absent element leaves its property at
 * the default. That default is empty for the folder, executable and manifest paths and null for
 * the identities and manifest URI.
 */
using System;
using System.Configuration;
using System.Xml;

namespace Updater
{
    internal class ConfigSectionHandler : IConfigurationSectionHandler
    {
        #region IConfigurationSectionHandler 成员

        public ConfigSectionHandler()
        {
        }

        /// <summary>
        /// Called by the configuration system with the section's XML node. The returned object is
        /// what GetSection hands back to the caller.
        /// </summary>
        public object Create(object parent, object configContext, XmlNode section)
        {
            AppLoaderConfigration appLoader = null;
            XmlNode clientAppInfoNode = null;
            XmlNode tempNode = null;
            string folderName = "";

            appLoader = new AppLoaderConfigration();

            // The child names below are matched relative to this node as case-sensitive XPath
            // names.
            clientAppInfoNode = section.SelectSingleNode("ClientApplicationInfo");

            try
            {
                tempNode = clientAppInfoNode.SelectSingleNode("appFolderName");
                if (tempNode != null)
                {
                    folderName = tempNode.InnerText;
                    // Guarantees a trailing backslash: bin becomes bin\, while bin\ is kept as is.
                    if (!folderName.EndsWith(@"\"))
                        folderName += @"\";

                    appLoader.FolderName = folderName;
                }

                tempNode = clientAppInfoNode.SelectSingleNode("appExeName");
                if (tempNode != null)
                {
                    appLoader.ExecutableName = tempNode.InnerText;
                }

                tempNode = clientAppInfoNode.SelectSingleNode("appIdentity");
                if (tempNode != null)
                {
                    appLoader.ApplicationIdentity = tempNode.InnerText;
                }

                tempNode = clientAppInfoNode.SelectSingleNode("manifestUri");
                if (tempNode != null)
                {
                    appLoader.ManifestUri = tempNode.InnerText;
                }
                tempNode = clientAppInfoNode.SelectSingleNode("manifestIdentity");
                if (tempNode != null)
                {
                    appLoader.ManifestIdentity = tempNode.InnerText;
                }
                tempNode = clientAppInfoNode.SelectSingleNode("manifestPath");
                if (tempNode != null)
                {
                    appLoader.ManifestPath = tempNode.InnerText;
                }
                tempNode = clientAppInfoNode.SelectSingleNode("serverManifestPath");
                if (tempNode != null)
                {
                    appLoader.ServerManifestPath = tempNode.InnerText;
                }
            }
            catch (ConfigurationException ex)
            {
                throw ex;
            }

            return appLoader;
        }
        #endregion
    }
}
