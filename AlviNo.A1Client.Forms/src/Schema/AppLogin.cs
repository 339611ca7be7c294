/*
 * Stores remembered login names and passwords in an XML file and reads them back. Save writes one
 * item element per entry under a login root. It encrypts the name with DESCryptoHelper's default
 * call, and the password with a key and IV that DESCryptoHelper derives from the name. Open
 * reverses this, so each password is decrypted with the key and IV of the name it was saved under.
 * Both methods log any exception through AppLog instead of throwing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Schema
{
    /// <summary>
    /// 定义软件登录的类。
    /// </summary>
    public static class AppLogin
    {
        public static string FileName
        {
            get
            {
                // The path is resolved through AppProgram.FormatPath, and Open and Save both use
                // this same file.
                return AppProgram.FormatPath(@"login.xml.common");
            }
        }

        /// <summary>
        /// 自动登录所需的 <see cref="AlviNo.A1Client.Forms.Schema.AppLogin.NamePassword"/>的集合。
        /// </summary>
        public static List<NamePassword> Open()
        {
            List<NamePassword> result = new List<NamePassword>();

            // No file yet means no saved logins, so an empty list is returned.
            if (!System.IO.File.Exists(FileName))
            {
                return result;
            }

            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver set, loading does not fetch external entities or DTDs that the
                // file refers to.
                doc.XmlResolver = null;
                doc.Load(FileName);

                System.Xml.XmlNodeList itemNodes = doc.SelectNodes("/login/item");
                System.Xml.XmlElement itemElement = null;

                string name = null;

                foreach (System.Xml.XmlNode itemNode in itemNodes)
                {
                    // NOTE : 解密出来的户名解密出来可能导致无效密码的，值为空的名字，会导致后续操作报错
                    itemElement = itemNode as System.Xml.XmlElement;

                    if (itemElement != null)
                    {
                        name = AlviNo.Security.Cryptography.DESCryptoHelper.Decrypt(itemElement.GetAttribute("name"));

                        if (!string.IsNullOrEmpty(name))
                        {
                            result.Add(new NamePassword(name, AlviNo.Security.Cryptography.DESCryptoHelper.Decrypt(itemElement.GetAttribute("password"), AlviNo.Security.Cryptography.DESCryptoHelper.GetKey(name), AlviNo.Security.Cryptography.DESCryptoHelper.GetIV(name))));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // An error part way through is logged, and the items read before it are still
                // returned.
                AppLog.Write(ex);
            }

            return result;
        }

        /// <summary>
        /// 保存自动登录所需的 <see cref="AlviNo.A1Client.Forms.Schema.AppLogin.NamePassword"/>的集合。
        /// </summary>
        /// <param name="list">自动登录所需的 <see cref="AlviNo.A1Client.Forms.Schema.AppLogin.NamePassword"/>的集合。</param>
        public static void Save(List<NamePassword> list)
        {
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;

                // Loading the old file and then calling RemoveAll empties the document, so the
                // saved file holds only the entries in list.
                if (System.IO.File.Exists(FileName))
                {
                    doc.Load(FileName);
                    doc.RemoveAll();
                }

                System.Xml.XmlElement loginElement = doc.CreateElement("login");
                loginElement.SetAttribute("version", "1.0");
                doc.AppendChild(loginElement);

                System.Xml.XmlElement itemElement = null;

                foreach (NamePassword np in list)
                {
                    itemElement = doc.CreateElement("item");
                    itemElement.SetAttribute("name", AlviNo.Security.Cryptography.DESCryptoHelper.Encrypt(np.Name));
                    itemElement.SetAttribute("password", AlviNo.Security.Cryptography.DESCryptoHelper.Encrypt(np.Password, AlviNo.Security.Cryptography.DESCryptoHelper.GetKey(np.Name), AlviNo.Security.Cryptography.DESCryptoHelper.GetIV(np.Name)));
                    loginElement.AppendChild(itemElement);
                }

                // Nothing reaches the disk if building any entry fails, because the document is
                // saved only after all items are built. A null list likewise ends in the catch
                // below and leaves the old file untouched.
                doc.Save(FileName);
            }
            catch (Exception ex)
            {
                AppLog.Write(ex);
            }
        }

        /// <summary>
        /// 定义包含名称、密码的对象。
        /// </summary>
        public class NamePassword
        {
            /// <summary>
            /// 初始化 <see cref="AlviNo.A1Client.Forms.Schema.AppLogin.NamePassword"/> 类的新实例。
            /// </summary>
            /// <param name="name">表示软件登录的名称。</param>
            public NamePassword(string name)
            {
                // Password stays null with this constructor.
                Name = name;
            }

            /// <summary>
            /// 初始化 <see cref="AlviNo.A1Client.Forms.Schema.AppLogin.NamePassword"/> 类的新实例。
            /// </summary>
            /// <param name="name">表示软件登录的名称。</param>
            /// <param name="password">表示软件登录的密码。</param>
            public NamePassword(string name, string password)
            {
                Name = name;
                Password = password;
            }

            /// <summary>
            /// 表示软件登录的名称。
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// 表示软件登录的密码。
            /// </summary>
            public string Password { get; set; }

            public override string ToString()
            {
                // Returning Name makes WinForms lists and combo boxes that display these objects
                // show the login name.
                return Name;
            }
        }
    }
}
