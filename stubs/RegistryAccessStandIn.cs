// Stand-in for the access rules of a registry key, which Mono cannot read: each key answers one
// inherited Allow rule for the current account, full control when the key's folder in Mono's
// registry store has its owner-write bit set, read only when it has not.
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using HarmonyLib;
using Mono.Unix;

namespace StandIns
{
    static class RegistryAccessStandIn
    {
        // The current account's SID here: only this stand-in hands it out and translates it back.
        const string AccountSid = "S-1-5-21-0-0-0-1000";

        public static void Install(Harmony harmony)
        {
            harmony.Patch(AccessTools.Method(typeof(NativeObjectSecurity), "InternalGet", new[] { typeof(string), typeof(AccessControlSections) }),
                prefix: new HarmonyMethod(typeof(RegistryAccessStandIn), nameof(ReadRules)));
            harmony.Patch(AccessTools.Method(typeof(SecurityIdentifier), nameof(SecurityIdentifier.Translate)),
                prefix: new HarmonyMethod(typeof(RegistryAccessStandIn), nameof(TranslateAccount)));
        }

        // name is the key's full name, e.g. HKEY_LOCAL_MACHINE\SOFTWARE\D-Tools\test. The program asks only
        // for keys under HKEY_LOCAL_MACHINE, whose folders lie in the store's LocalMachine, in lower case.
        static bool ReadRules(NativeObjectSecurity __instance, string name, ref int __result)
        {
            if (!(__instance is RegistrySecurity))
                return true;
            string store = (string)AccessTools.Property(AccessTools.TypeByName("Microsoft.Win32.KeyHandler"), "MachineStore").GetValue(null, null);
            string folder = Path.Combine(store, "LocalMachine", name.Substring(name.IndexOf('\\') + 1).ToLowerInvariant().Replace('\\', '/'));
            bool writable = (new UnixFileInfo(folder).FileAccessPermissions & FileAccessPermissions.UserWrite) != 0;
            __instance.SetSecurityDescriptorSddlForm("D:(A;ID;" + (writable ? "KA" : "KR") + ";;;" + AccountSid + ")");
            __result = 0;
            return false;
        }

        static bool TranslateAccount(SecurityIdentifier __instance, Type targetType, ref IdentityReference __result)
        {
            if (__instance.Value != AccountSid || targetType != typeof(NTAccount))
                return true;
            __result = new NTAccount(Environment.UserDomainName, Environment.UserName);
            return false;
        }
    }
}
