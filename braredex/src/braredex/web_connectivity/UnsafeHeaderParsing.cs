using System;
using System.Net.Configuration;
using System.Reflection;

namespace braredex.web_connectivity
{
    //on .net 4.5 It is to relax the unnecessarily brittle policies around the parsing of HTTP headers, since the enforcement of the RFC has largely disappeared from the internet.
    //https://connect.microsoft.com/VisualStudio/feedback/details/1520318/exercising-the-useunsafeheaderparsing-existing-internal-configuration-setting-provided-for-rtm-in-way-it-is-unable-to-work
    internal class UnsafeHeaderParsing
    {
        /// <summary>
        /// Sets the framework's internal useUnsafeHeaderParsing flag by reflection; returns false
        /// if any internal member is not found, leaving parsing unchanged.
        /// </summary>
        public static bool Allow()
        {
            Assembly netAssembly = Assembly.GetAssembly(typeof(SettingsSection));
            if (netAssembly == null)
                return false;

            Type settingsSectionType = netAssembly.GetType("System.Net.Configuration.SettingsSectionInternal");
            if (settingsSectionType == null)
                return false;

            // Section is a static non-public property, so it is read with a null target and no
            // arguments.
            object anInstance = settingsSectionType.InvokeMember("Section", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });
            if (anInstance == null)
                return false;

            System.Reflection.FieldInfo aUseUnsafeHeaderParsing = settingsSectionType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
            if (aUseUnsafeHeaderParsing == null)
                return false;

            aUseUnsafeHeaderParsing.SetValue(anInstance, true);
            return true;
        }
    }
}
