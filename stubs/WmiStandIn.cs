// Stand-in for WMI, which Mono cannot answer: a ManagementObject's Get() fetches nothing, and
// its "VolumeSerialNumber" is the serial of the file system the program runs on, eight hex
// digits folded from that file system's id (statvfs f_fsid).
using System;
using System.Management;
using HarmonyLib;
using Mono.Unix.Native;

namespace StandIns
{
    static class WmiStandIn
    {
        public static void Install(Harmony harmony)
        {
            harmony.Patch(AccessTools.Method(typeof(ManagementObject), nameof(ManagementObject.Get), Type.EmptyTypes),
                prefix: new HarmonyMethod(typeof(WmiStandIn), nameof(Get)));
            harmony.Patch(AccessTools.PropertyGetter(typeof(ManagementBaseObject), "Item"),
                prefix: new HarmonyMethod(typeof(WmiStandIn), nameof(ReadProperty)));
        }

        static bool Get()
        {
            return false;
        }

        static bool ReadProperty(string propertyName, ref object __result)
        {
            if (propertyName != "VolumeSerialNumber")
                return true;
            Statvfs st;
            if (Syscall.statvfs(AppDomain.CurrentDomain.BaseDirectory, out st) != 0)
                throw new ManagementException("statvfs: " + Stdlib.GetLastError());
            __result = ((uint)(st.f_fsid ^ (st.f_fsid >> 32))).ToString("X8");
            return false;
        }
    }
}
