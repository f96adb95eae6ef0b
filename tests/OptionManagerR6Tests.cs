/*
 * Checks which older settings file OptionManagerR6 copies into R6, using a fresh temporary
 * settings root for each test. Each seeded file holds its own relative path as text, so reading an
 * R6 copy shows which source it came from.
 */
using System.IO;
using Xunit;

namespace OptionManagement.Tests
{
    public class OptionManagerR6Tests
    {
        private static string MakeRoot(params string[] arrFiles)
        {
            // Reassigning the static root points every manager created afterwards at this
            // temporary folder.
            OptionManager.SettingsRoot = Directory.CreateTempSubdirectory().FullName;
            foreach (string strFile in arrFiles)
            {
                string strPath = Path.Combine(OptionManager.SettingsRoot, strFile);
                Directory.CreateDirectory(Path.GetDirectoryName(strPath));
                File.WriteAllText(strPath, strFile);
            }
            // R6 is not created here; the trailing slash lets file names be appended directly.
            return OptionManager.SettingsRoot + "/R6/";
        }

        [Fact]
        public void R4UpgradeCopiesMappedFiles()
        {
            // Only R4 exists; Retrans_Order_Preparation is expected from the Retrans_Control
            // subfolder.
            string strR6 = MakeRoot("R4/Inventory_Snapshot.xml", "R4/Retrans_Control/Retrans_Order_Preparation.xml");
            new OptionManagerR6().InheritSettings(ModuleType.Inventory_Snapshot);
            new OptionManagerR6().InheritSettings(ModuleType.Retrans_Order_Preparation);
            // No source file was seeded for this module, so no R6 copy should appear.
            new OptionManagerR6().InheritSettings(ModuleType.Retrans_Process_Result);
            Assert.Equal("R4/Inventory_Snapshot.xml", File.ReadAllText(strR6 + "Inventory_Snapshot.xml"));
            Assert.Equal("R4/Retrans_Control/Retrans_Order_Preparation.xml", File.ReadAllText(strR6 + "Retrans_Order_Preparation.xml"));
            Assert.False(File.Exists(strR6 + "Retrans_Process_Result.xml"));
        }

        [Fact]
        public void R5UpgradeCopiesR5File()
        {
            // Both R4 and R5 hold the file; the assertion expects the R5 content in R6.
            string strR6 = MakeRoot("R4/Inventory_Snapshot.xml", "R5/Inventory_Snapshot.xml");
            new OptionManagerR6().InheritSettings(ModuleType.Inventory_Snapshot);
            Assert.Equal("R5/Inventory_Snapshot.xml", File.ReadAllText(strR6 + "Inventory_Snapshot.xml"));
        }
    }
}
