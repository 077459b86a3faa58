/*
 * Empty subclass of ModuleViewModel, used as the stock view's own model type.
 */
using GALREVAN.PortalMVC.Models;

namespace GALREVAN.PortalModules.UiStock.Models.UiStock
{
    public class UiStockViewModel : ModuleViewModel
    {
        public UiStockViewModel()
        {
        }
    }
}
