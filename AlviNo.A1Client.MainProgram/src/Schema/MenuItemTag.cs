/*
 * Holds the settings for one menu entry: an ID and name, a tab-page flag, an assembly and type
 * name with an argument string, and a DevExpress tab page.
 */
using DevExpress.XtraTab;

namespace AlviNo.A1Client.MainProgram.Schema
{
    public class MenuItemTag
    {
        /// <summary>
        /// Every property keeps its default, null or false, until set.
        /// </summary>
        public MenuItemTag()
        {

        }
        /// <summary>
        /// AssemblyName, TypeName and Arguments stay null with this overload.
        /// </summary>
        public MenuItemTag(string functionID, string functionName, bool isTabPageMode)
        {
            this.FunctionID = functionID;
            this.FunctionName = functionName;
            this.IsTabPageMode = isTabPageMode;
        }

        public MenuItemTag(string functionID, string functionName, bool isTabPageMode, string assemblyName, string typeName, string arguments)
        {
            this.FunctionID = functionID;
            this.FunctionName = functionName;
            this.IsTabPageMode = isTabPageMode;
            this.AssemblyName = assemblyName;
            this.TypeName = typeName;
            this.Arguments = arguments;
        }

        public string FunctionID { get; set; }

        public string FunctionName { get; set; }

        public bool IsTabPageMode { get; set; }

        public string AssemblyName { get; set; }

        public string TypeName { get; set; }

        public string Arguments { get; set; }

        /// <summary>
        /// No constructor sets this, so it stays null until assigned.
        /// </summary>
        public XtraTabPage TabPage { get; set; }
    }
}
