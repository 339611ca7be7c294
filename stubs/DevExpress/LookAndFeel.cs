// Stand-in for DevExpress.LookAndFeel, DevExpress.Skins and DevExpress.UserSkins (DevExpress, which no registry here serves):
// skin settings are stored and otherwise ignored; the controls paint with plain WinForms.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; StyleChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Unlike DevExpress, which raises StyleChanged for any style change, only SetSkinStyle
        /// raises it in this stub.
        /// </summary>
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
        public void SetStyle(LookAndFeelStyle style, bool windowsXPTheme, bool useDefault) { Style = style; UseWindowsXPTheme = windowsXPTheme; UseDefaultLookAndFeel = useDefault; }
    }

    public partial class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public static partial class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void DisableFormSkins() { FormSkinsEnabled = false; }
        /// <summary>
        /// The body is empty here, while DevExpress turns on skinned MDI child forms.
        /// </summary>
        public static void EnableMdiFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static partial class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}
