// Stand-in launcher: installs the stand-ins for the Windows services that Mono lacks
// (registry access rules, WMI), then runs the program's own entry point in this process.
using System;
using HarmonyLib;

namespace StandIns
{
    public static class Launcher
    {
        [STAThread]
        static void Main()
        {
            Install();
            typeof(global::DT_StandAloneLizensierung.DT_StandAloneLizensierung).Assembly.EntryPoint.Invoke(null, null);
        }

        public static void Install()
        {
            Harmony harmony = new Harmony("StandIns");
            RegistryAccessStandIn.Install(harmony);
            WmiStandIn.Install(harmony);
        }
    }
}
