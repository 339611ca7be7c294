using System;
using System.IO;
using System.Xml;

namespace AlviNo.A1Client.Forms.Generic
{
    /// <summary>
    /// 用户配置。
    /// </summary>
    public class UserSetting
    {
        private XmlDocument xd;

        /// <summary>
        /// 获取或设置配置文件路径。
        /// </summary>
        public static string Path { get; set; }

        /// <summary>
        /// 获取操作的 XmlDocument 对象。
        /// </summary>
        public XmlDocument XD
        {
            get { return xd; }
        }

        /// <summary>
        /// 获取当前操作的 XmlNode 对象。
        /// </summary>
        private XmlNode Current { get; set; }

        /// <summary>
        /// 初始化 UserSetting 类的新实例。
        /// </summary>
        private UserSetting()
        { }

        /// <summary>
        /// 以用户配置路径打开或新建一个用户配置文件。
        /// </summary>
        /// <returns>用户配置对象。</returns>
        /// <exception cref="System.ArgumentNullException">用户配置路径为 null。</exception>
        /// <exception cref="System.IO.IOException">I/O 错误，如磁盘已满。</exception>
        /// <exception cref="System.UnauthorizedAccessException">访问被拒绝。</exception>
        public static UserSetting Open()
        {
            UserSetting us = null;

            us = new UserSetting();
            us.xd = new XmlDocument();
            // No external resolver is used, so DOCTYPE or entity references in the settings file
            // are not fetched from outside.
            us.xd.XmlResolver = null;

            // An existing file is loaded and positioned at the "/setting" root; if that root is
            // missing, Current stays null and every Find, GetValue and SetValue call returns false
            // or null.
            if (File.Exists(Path))
            {
                us.xd.Load(Path);
                us.Locate("/setting");
            }
            else
            {
                // A missing file yields an in-memory document with an empty "setting" root;
                // nothing is written to disk until Save is called.
                XmlNode root = us.xd.CreateElement("setting");
                us.xd.AppendChild(root);

                us.Current = root;
            }

            return us;
        }

        /// <summary>
        /// 确定是否存在与指定的 XPath 表达式匹配的节点。
        /// </summary>
        /// <param name="xpath">用于选择节点的 XPath 表达式。</param>
        /// <returns>如果存在与指定 XPath 表达式匹配的节点，则为 true；否则为 false。</returns>
        public bool Exists(string xpath)
        {
            XmlNode xn = xd.SelectSingleNode(xpath);
            if (xn == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 通过指定的 XPath 定位相应的节点。
        /// </summary>
        /// <param name="xpath">用于选择节点的 XPath 表达式。</param>
        /// <returns>如果存在与指定 XPath 表达式匹配的节点，则为 true；否则为 false。</returns>
        public bool Locate(string xpath)
        {
            XmlNode xn = xd.SelectSingleNode(xpath);
            if (xn == null)
            {
                return false;
            }

            Current = xn;
            return true;
        }

        /// <summary>
        /// 进入一个指定名太的节点。
        /// </summary>
        /// <param name="name">节点名称。</param>
        /// <returns>如果指定的节点存在，则为 true；否则为 false。</returns>
        public bool Find(string name)
        {
            if (Current == null)
                return false;

            // Find moves into the named child and creates it when absent, so it returns true
            // whenever a current node exists, and calling it again descends one level deeper.
            XmlNode xn = Current.SelectSingleNode(name);
            if (xn == null)
            {
                xn = xd.CreateElement(name);
                Current.AppendChild(xn);
            }

            Current = xn;
            return true;
        }

        /// <summary>
        /// 刪除当前定位的节点。
        /// </summary>
        /// <returns>如果当前定位的节点已被删除，则为 true；否则为 false。</returns>
        public bool Delete()
        {
            if (Current == null)
                return false;

            // After deletion Current is null, so Locate must be called again before any further
            // Find or SetValue call.
            Current.ParentNode.RemoveChild(Current);
            Current = null;
            return true;
        }

        /// <summary>
        /// 删除指定 XPath 表达式的节点。
        /// </summary>
        /// <param name="xpath">用于选择节点的 XPath 表达式。</param>
        /// <returns>如果指定的节点已被删除，则为 true；否则为 false。</returns>
        public bool Delete(string xpath)
        {
            XmlNode xn = xd.SelectSingleNode(xpath);
            if (xn == null)
            {
                return false;
            }

            // Current is cleared when it is the node being removed, so later calls do not act on a
            // detached node.
            if (Current == xn)
            {
                Current = null;
            }

            xn.ParentNode.RemoveChild(xn);
            return true;
        }

        /// <summary>
        /// 通过指定名太获取子节点的值。
        /// </summary>
        /// <param name="name">子节点名称。</param>
        public string GetValue(string name)
        {
            if (Current == null)
            {
                return null;
            }

            XmlNode xn = Current.SelectSingleNode(name);
            if (xn == null)
            {
                return null;
            }

            // The value is read as InnerText, so text stored with "<" or "&" comes back as it was
            // written.
            return xn.InnerText;
        }

        /// <summary>
        /// 设置子节性值，如不存直新建。
        /// </summary>
        /// <param name="name">子节点名称。</param>
        /// <param name="value">子节点值，如果为 null 则使用空字符串替换。</param>
        public bool SetValue(string name, string value)
        {
            if (Current == null)
            {
                return false;
            }

            XmlNode xn = Current.SelectSingleNode(name);
            if (xn == null)
            {
                xn = xd.CreateElement(name);
                Current.AppendChild(xn);
            }

            // The value is assigned as InnerText, so text containing "<" or "&" is stored as
            // literal text.
            xn.InnerText = value == null ? "" : value;
            return true;
        }

        /// <summary>
        /// 设置子节性值，如不存直新建。
        /// </summary>
        /// <param name="name">子节点名称。</param>
        /// <param name="value">子节点值，如果为 null 则使用空字符串替换。</param>
        public bool SetValue(string name, object value)
        {
            if (Current == null)
            {
                return false;
            }

            XmlNode xn = Current.SelectSingleNode(name);
            if (xn == null)
            {
                xn = xd.CreateElement(name);
                Current.AppendChild(xn);
            }

            xn.InnerText = value == null ? "" : value.ToString();
            return true;
        }

        /// <summary>
        /// 保存文件。
        /// </summary>
        /// <returns>如果文件保存成功，则为 true；否则为 false。</returns>
        public bool Save()
        {
            // Save writes to the static Path, so every UserSetting instance saves to the same
            // file.
            xd.Save(Path);
            return true;
        }
    }
}
