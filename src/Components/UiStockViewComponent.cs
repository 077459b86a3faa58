/*
 * Renders the stock panel: the base class processes the module's settings string into a
 * ModuleViewModel, which is mapped into UiStockViewModel and rendered with a view path resolved
 * from that model.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.UiStock.Models.UiStock;
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalMVC.Configs;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.UiStock.Components
{
    public class UiStockViewComponent : BaseModuleComponent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UiStockViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService, TenantSetting tenantSetting) :
            base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
        {
        }

        /// <summary>
        /// Invokes the asynchronous.
        /// </summary>
        /// <param name="moduleViewModel">The module view model.</param>
        public async override Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
        {
            // Awaits the base-class processing of the settings string; the mapping and the view
            // lookup below both depend on its result.
            var objModel = await this.Process(moduleViewModel);

            // Copies the generic model's values into UiStockViewModel, so the view receives its
            // own model type.
            var objResult = AutoMapperUtils.AutoMap<PortalMVC.Models.ModuleViewModel, UiStockViewModel>(objModel);
            var viewPath = this.GetViewPath(objModel, "UiStock", "UiStock.cshtml");
            // Renders the resolved view with the mapped model.
            return View(viewPath, objResult);
        }
    }
}
