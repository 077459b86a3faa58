/*
 * Does the portal host's part: renders the stock component for GET / with the moduleViewModel query.
 */
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalMVC.Configs;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
// Each registration builds its own PortalServices singleton, so the plug-in catalog and the
// setting service resolve to two separate objects.
builder.Services.AddSingleton<IPluginCatalog, PortalServices>();
builder.Services.AddSingleton<IPortalSettingService, PortalServices>();
builder.Services.AddSingleton<TenantSetting>();
var application = builder.Build();
application.MapDefaultControllerRoute();
application.Run();

public class HomeController : Controller
{
    public IActionResult Index(string moduleViewModel)
    {
        // The anonymous property name must match the component's InvokeAsync parameter for the
        // value to bind; GET /?moduleViewModel={"Title":"x"} reaches here through the default
        // Home/Index route.
        return ViewComponent("UiStock", new { moduleViewModel });
    }
}

public class PortalServices : IPluginCatalog, IPortalSettingService
{
}
