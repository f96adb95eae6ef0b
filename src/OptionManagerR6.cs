/*
 * Inherits a module's settings from an older product release. When IsR4Upgrade reports an R4
 * upgrade, the module type is mapped onto the R4 updater's module and sub-type, and that updater
 * runs the inheritance; otherwise InheritR5Settings is called.
 */
namespace OptionManagement
{
    public class OptionManagerR6 : OptionManager
    {
        protected override bool InheritOldPrdctSettings(ModuleType enumModuleType)
        {
            if (OptionManager.IsR4Upgrade())
            {
                // Both values default to Retrans_Process_Result, so a module type with no case
                // below passes that value as both module and sub-type.
                OptionManagementR4Updater.ModuleType enumNewModuleType = OptionManagementR4Updater.ModuleType.Retrans_Process_Result;
                OptionManagementR4Updater.ModuleType enumNewSubType = OptionManagementR4Updater.ModuleType.Retrans_Process_Result;
                switch (enumModuleType)
                {
                    // Inventory modules map by the same name and leave the sub-type at its
                    // default.
                    case ModuleType.Inventory_Snapshot:
                        enumNewModuleType = OptionManagementR4Updater.ModuleType.Inventory_Snapshot;
                        break;
                    case ModuleType.Inventory_StockOrderMonitor:
                        enumNewModuleType = OptionManagementR4Updater.ModuleType.Inventory_StockOrderMonitor;
                        break;
                    case ModuleType.Inventory_RecentChangeReport:
                        enumNewModuleType = OptionManagementR4Updater.ModuleType.Inventory_RecentChangeReport;
                        break;
                    // Both retrans modules map to Retrans_Control, with the original module passed
                    // on as the sub-type.
                    case ModuleType.Retrans_Order_Preparation:
                        enumNewModuleType = OptionManagementR4Updater.ModuleType.Retrans_Control;
                        enumNewSubType = OptionManagementR4Updater.ModuleType.Retrans_Order_Preparation;
                        break;
                    case ModuleType.Retrans_Process_Result:
                        enumNewModuleType = OptionManagementR4Updater.ModuleType.Retrans_Control;
                        enumNewSubType = OptionManagementR4Updater.ModuleType.Retrans_Process_Result;
                        break;
                }



                OptionManagementR4Updater.OptionManager r4Updater = new OptionManagementR4Updater.OptionManager();
                // The updater is initialized with the mapped pair before InheritR4Setting runs.
                r4Updater.Initialize(enumNewModuleType, enumNewSubType);
                r4Updater.InheritR4Setting();
            }
            else
            {
                InheritR5Settings();
            }
            // Returns true on both paths.
            return true;
        }
    }
}
