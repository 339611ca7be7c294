// Stand-in for the A1 server, which is not part of this project: loads seed.xml into an empty database.
//   <X Prop="value" .../>     a model X of AlviNo.A1Common.Model with those properties; a child element
//                             names a model property of X, or the model of one of its lists
//   <Menu ID Name Sequence>   a menu Function; its <Screen Type Name [ID] [Dialog] [Menu="false"]/> children
//                             are Functions of AlviNo.A1Client.MainProgram.exe, each with one permission
//                             Function per name in <Permissions> (ID = screen ID + name, as the screens'
//                             buttons check it)
//   <Role Grade Functions="M1 ...">  a Role with RoleFunction rows for the listed menus and all under them.
//                             Each grade holds its own copy of a menu, made for the first role of that grade
//                             that names it: every Function of the copy carries the grade (the role screens
//                             list functions by grade) and an ID starting with the grade's digit (平台 1,
//                             公司 2, 网点 3; "3M1", "3M101"), or the one of a screen's IDs (ID="F201015
//                             F301044") with that digit, as the client looks those up
//                             (AlviNo.A1Client.Forms/src/Schema/AppFunction.cs).
//   Employee LoginPassword is written in clear in the file and stored DES-encrypted, as the client sends it.
//   The business period (SettingValue Setting_Period) is the day the seed is loaded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;

namespace A1Server
{
    public static class Seed
    {
        public const string ProgramAssembly = "AlviNo.A1Client.MainProgram.exe";
        public const string ScreenNamespace = "AlviNo.A1Client.MainProgram.";

        /// <summary>
        /// The grades in the order of their digit in function IDs.
        /// </summary>
        private static readonly string[] Grades = { "平台", "公司", "网点" };

        public static void Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlElement root = doc.DocumentElement;
            string[] permissions = Words(root.SelectSingleNode("Permissions") == null ? "" : root.SelectSingleNode("Permissions").InnerText);
            Dictionary<string, XmlElement> menus = new Dictionary<string, XmlElement>();
            List<Function> functions = new List<Function>();
            foreach (XmlElement e in root.ChildNodes.OfType<XmlElement>())
            {
                if (e.Name == "Permissions")
                {
                    continue;
                }
                if (e.Name == "Menu")
                {
                    menus[e.GetAttribute("ID")] = e;
                    continue;
                }
                Type type = Store.ModelType(e.Name);
                if (type == null)
                {
                    throw new InvalidOperationException("seed: no model " + e.Name);
                }
                object model = Read(e, type, null, "Functions");
                Employee employee = model as Employee;
                if (employee != null)
                {
                    employee.LoginPassword = DESCryptoHelper.Encrypt(employee.LoginPassword ?? Online.InitialPassword);
                }
                SettingValue setting = model as SettingValue;
                if (setting != null && setting.Code == "Setting_Period")
                {
                    setting.Value = DateTime.Today.ToString("yyyy-MM-dd");
                }
                Store.Save(model);
                Role role = model as Role;
                if (role != null)
                {
                    string digit = (Array.IndexOf(Grades, role.Grade) + 1).ToString();
                    foreach (string id in Words(e.GetAttribute("Functions")))
                    {
                        if (!functions.Exists(p => p.ID == digit + id))
                        {
                            functions.AddRange(Menu(menus[id], role.Grade, digit, permissions));
                        }
                        ILookup<string, Function> children = functions.ToLookup(p => p.ParentID ?? "");
                        foreach (Function f in Under(functions, children, digit + id))
                        {
                            Store.Save(new RoleFunction { RoleID = role.ID, FunctionID = f.ID });
                        }
                    }
                }
            }
            foreach (Function f in functions)
            {
                Store.Save(f);
            }
            Console.WriteLine("A1Server: seed loaded from {0} ({1} functions)", path, functions.Count);
        }

        /// <summary>
        /// A grade's copy of a menu: the menu, its screens and their permissions.
        /// </summary>
        private static List<Function> Menu(XmlElement e, string grade, string digit, string[] permissions)
        {
            List<Function> functions = new List<Function>();
            Function menu = (Function)Read(e, typeof(Function), "Screen");
            menu.ID = digit + menu.ID;
            menu.Grade = grade;
            menu.IsMenu = true;
            menu.IsEnabled = true;
            functions.Add(menu);
            int sequence = 0;
            foreach (XmlElement s in e.SelectNodes("Screen"))
            {
                Function screen = (Function)Read(s, typeof(Function), null, "ID", "Type", "Dialog", "Menu");
                sequence++;
                screen.ID = Words(s.GetAttribute("ID")).FirstOrDefault(p => p.Substring(1, 1) == digit)
                    ?? string.Format("{0}{1:00}", menu.ID, sequence);
                screen.Grade = grade;
                screen.ParentID = menu.ID;
                screen.Sequence = sequence;
                screen.IsMenu = s.GetAttribute("Menu") != "false";
                screen.IsEnabled = true;
                screen.IsTabPageMode = s.GetAttribute("Dialog") != "true";
                screen.AssemblyName = ProgramAssembly;
                screen.TypeName = ScreenNamespace + s.GetAttribute("Type");
                functions.Add(screen);
                foreach (string permission in permissions)
                {
                    functions.Add(new Function { ID = screen.ID + permission, Grade = grade, ParentID = screen.ID, Name = permission, IsEnabled = true });
                }
            }
            return functions;
        }

        private static string[] Words(string text)
        {
            return text.Split(new[] { ' ', '\t', '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// A function (menu or screen) and every function under it (children: the functions by ParentID).
        /// </summary>
        private static IEnumerable<Function> Under(List<Function> functions, ILookup<string, Function> children, string id)
        {
            foreach (Function f in functions.Where(p => p.ID == id))
            {
                yield return f;
            }
            foreach (Function child in children[id])
            {
                foreach (Function f in Under(new List<Function> { child }, children, child.ID))
                {
                    yield return f;
                }
            }
        }

        /// <summary>
        /// A model from an element: attributes set the properties of the same name; child elements set
        /// a model property or add to a list of that model.
        /// </summary>
        private static object Read(XmlElement e, Type type, string skipChild, params string[] skipAttributes)
        {
            object model = Activator.CreateInstance(type);
            foreach (XmlAttribute a in e.Attributes)
            {
                if (skipAttributes.Contains(a.Name))
                {
                    continue;
                }
                PropertyInfo p = type.GetProperty(a.Name);
                if (p == null || !p.CanWrite)
                {
                    throw new InvalidOperationException(string.Format("seed: {0} has no property {1}", type.Name, a.Name));
                }
                p.SetValue(model, Parse(a.Value, p.PropertyType), null);
            }
            foreach (XmlElement child in e.ChildNodes.OfType<XmlElement>())
            {
                if (child.Name == skipChild)
                {
                    continue;
                }
                PropertyInfo p = type.GetProperty(child.Name);
                if (p != null)
                {
                    p.SetValue(model, Read(child, p.PropertyType, null), null);
                    continue;
                }
                p = type.GetProperties().First(q => q.PropertyType.IsGenericType && q.PropertyType.GetGenericArguments()[0].Name == child.Name);
                IList list = (IList)p.GetValue(model, null);
                if (list == null)
                {
                    list = (IList)Activator.CreateInstance(p.PropertyType);
                    p.SetValue(model, list, null);
                }
                list.Add(Read(child, p.PropertyType.GetGenericArguments()[0], null));
            }
            return model;
        }

        private static object Parse(string text, Type type)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (plain == typeof(string))
            {
                return text.Replace("\\n", "\r\n");
            }
            if (plain == typeof(bool))
            {
                return text == "true" || text == "T";
            }
            if (plain.IsEnum)
            {
                return Enum.Parse(plain, text);
            }
            return Convert.ChangeType(text, plain, CultureInfo.InvariantCulture);
        }
    }
}
