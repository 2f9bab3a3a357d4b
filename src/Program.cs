/*
 * Registers MVC and the shared services, then maps area routes ahead of the default route.
 */
using Sellerix.BaseCommon.Web.Area.Areas.BaseCommon;
using Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IHtmlRenderHelper, HtmlRenderHelper>();
// A singleton, so every request reads and writes the same in-memory types.
builder.Services.AddSingleton<PlatformVersionStore>();

var app = builder.Build();
app.MapControllerRoute("areas", "{area:exists}/{controller=Home}/{action=Index}/{id?}");
app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");
app.Run();
