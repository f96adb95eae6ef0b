/*
 * Copies a module's older settings file into the R6 folder under SettingsRoot. InheritSettings
 * stores the module before it calls the subclass hook, so InheritR5Settings, called later, reads
 * the right module name. IsR4Upgrade lets the hook tell an R4-only settings root from one that
 * also has R5.
 */
using System;
using System.IO;

namespace OptionManagement
{
    public abstract class OptionManager
    {
        /// <summary>
        /// Static, so every manager and every test shares one root.
        /// </summary>
        public static string SettingsRoot = AppContext.BaseDirectory;

        private ModuleType enumModule;

        public bool InheritSettings(ModuleType enumModuleType)
        {
            enumModule = enumModuleType;
            return InheritOldPrdctSettings(enumModuleType);
        }

        protected abstract bool InheritOldPrdctSettings(ModuleType enumModuleType);

        protected static bool IsR4Upgrade()
        {
            // When both R4 and R5 folders exist, this returns false.
            return Directory.Exists(Path.Combine(SettingsRoot, "R4")) && !Directory.Exists(Path.Combine(SettingsRoot, "R5"));
        }

        protected void InheritR5Settings()
        {
            CopySetting("R5", enumModule.ToString());
        }

        /// <summary>
        /// Copies strOldDir/strName.xml to R6/strName.xml; a missing old file copies nothing.
        /// </summary>
        internal static void CopySetting(string strOldDir, string strName)
        {
            string strOldFile = Path.Combine(SettingsRoot, strOldDir, strName + ".xml");
            if (File.Exists(strOldFile))
            {
                // CreateDirectory returns the folder even when R6 already exists, and the
                // overwrite flag lets a later copy replace an earlier one.
                string strNewDir = Directory.CreateDirectory(Path.Combine(SettingsRoot, "R6")).FullName;
                File.Copy(strOldFile, Path.Combine(strNewDir, strName + ".xml"), true);
            }
        }
    }
}
