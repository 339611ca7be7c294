// TEMPORARY, build scaffolding only: the shell (UIManager in Schema/MainProgram.cs, Program.DamageRegister)
// names four screens that are still in the csproj's Compile Remove list ("screens: not yet"). These
// placeholders carry only the members the shell calls, so the shell builds alone; each refuses to open.
// Delete this file (and its line in the csproj) when those screens come into the build.
using System;
using AlviNo.A1Client.Forms;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    internal static class ScreensNotYet
    {
        internal static NotSupportedException Refuse(string screen)
        {
            return new NotSupportedException(string.Format("界面 {0} 尚未编入本程序。", screen));
        }
    }
}
