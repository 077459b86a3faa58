/*
 * Stand-in for the portal host's types and the plug-in framework's catalog that the module uses.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Mapster;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalMVC.Configs;
using GALREVAN.PortalMVC.Models;
using Weikio.PluginFramework.Abstractions;

namespace Weikio.PluginFramework.Abstractions
{
    /// <summary>
    /// Empty in this stub, unlike the IPluginCatalog of Weikio.PluginFramework, which declares
    /// members such as Initialize and GetPlugins.
    /// </summary>
    public interface IPluginCatalog
    {
    }
}

namespace GALREVAN.PortalMng.Business
{
    public interface IPortalSettingService
    {
    }
}

namespace GALREVAN.PortalMVC.Configs
{
    public class TenantSetting
    {
    }
}

namespace GALREVAN.PortalMVC.Models
{
    public class ModuleViewModel
    {
        public string Title { get; set; }
    }
}

namespace GALREVAN.Framework.Common
{
    public static class AutoMapperUtils
    {
        public static TDestination AutoMap<TSource, TDestination>(TSource source)
        {
            return source.Adapt<TSource, TDestination>();
        }
    }
}

namespace GALREVAN.PortalModules.Base.Business
{
    public abstract class BaseModuleComponent : ViewComponent
    {
        public BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService, TenantSetting tenantSetting)
        {
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        public Task<ModuleViewModel> Process(string moduleViewModel)
        {
            return Task.FromResult(JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));
        }

        public string GetViewPath(ModuleViewModel model, string folder, string file)
        {
            return $"~/Views/{folder}/{file}";
        }
    }
}
