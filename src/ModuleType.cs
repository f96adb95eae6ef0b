/*
 * Names the modules; each value's name doubles as its settings file name.
 */
namespace OptionManagement
{
    public enum ModuleType
    {
        Inventory_Snapshot,
        Inventory_StockOrderMonitor,
        Inventory_RecentChangeReport,
        Retrans_Order_Preparation,
        Retrans_Process_Result
    }
}
