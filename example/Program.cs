using Microsoft.Extensions.FileProviders;
using Smart.Blazor;
using Smart.Blazor.Interop;

var builder = WebApplication.CreateBuilder(args);
// The library's glue is a static web asset of the library project; serve it in any environment.
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddScoped<IJSRunner, DefaultJSRunner>();

var app = builder.Build();
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.GetFullPath(Path.Combine(app.Environment.ContentRootPath, "..", "stubs"))),
    RequestPath = "/stubs"
});
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<Example.Components.App>().AddInteractiveServerRenderMode();
app.Run();
