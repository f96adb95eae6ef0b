/*
 * Maps an R4 module onto its old settings file and copies it into R6 with the shared copy helper,
 * once Initialize has stored both values. For example, module Retrans_Control with sub
 * Retrans_Order_Preparation copies R4/Retrans_Control/Retrans_Order_Preparation.xml to
 * R6/Retrans_Order_Preparation.xml.
 */
namespace OptionManagementR4Updater
{
    public enum ModuleType
    {
        Inventory_Snapshot,
        Inventory_StockOrderMonitor,
        Inventory_RecentChangeReport,
        /// <summary>
        /// Only this enum has Retrans_Control; it picks a subfolder rather than naming a file.
        /// </summary>
        Retrans_Control,
        Retrans_Order_Preparation,
        Retrans_Process_Result
    }

    public class OptionManager
    {
        private ModuleType enumModule;
        private ModuleType enumSub;

        public void Initialize(ModuleType enumModuleType, ModuleType enumSubType)
        {
            enumModule = enumModuleType;
            enumSub = enumSubType;
        }

        public void InheritR4Setting()
        {
            if (enumModule == ModuleType.Retrans_Control)
            {
                OptionManagement.OptionManager.CopySetting("R4/Retrans_Control", enumSub.ToString());
            }
            else
            {
                OptionManagement.OptionManager.CopySetting("R4", enumModule.ToString());
            }
        }
    }
}
