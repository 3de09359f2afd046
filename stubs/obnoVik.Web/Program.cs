// Replacement of the film site's back end: the web host. It serves MainService.svc and jSLCore's
// authorization service (SoapCore), the upload handler RadUpload posts to, the stored media files
// and the billing stand-in's payment page. One request at a time: the site serves one browser.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using jSLCore.Client.Presentation.AuthorizeService;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using SoapCore;

namespace obnoVik.Web
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// Builds the site. The arguments are settings on the command line, as
        /// "--urls http://127.0.0.1:5080" or "--Site:Files=folder"; the rest comes from appsettings.json.
        /// </summary>
        public static WebApplication Build(params string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            // Covers, photos and films come in whole: no limit on a request's size.
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Limits.MaxRequestBodySize = null);
            var settings = builder.Configuration.GetSection("Site").Get<SiteSettings>();
            var files = Path.Combine(builder.Environment.ContentRootPath, settings.Files);
            Directory.CreateDirectory(files);

            builder.Services.AddSoapCore();
            builder.Services.AddHttpContextAccessor();
            builder.Services.AddSingleton(services => new SiteData(settings, files, services.GetRequiredService<IHttpContextAccessor>()));
            builder.Services.AddSingleton<IMainService>(services => services.GetRequiredService<SiteData>());
            builder.Services.AddSingleton<jSLAuthorizationService>(services => services.GetRequiredService<SiteData>());

            var app = builder.Build();
            var gate = new SemaphoreSlim(1);
            app.Use(async (context, next) =>
            {
                await gate.WaitAsync();
                try
                {
                    await next();
                }
                finally
                {
                    gate.Release();
                }
            });
            app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(files), ServeUnknownFileTypes = true });
            ((IApplicationBuilder)app).UseSoapEndpoint<IMainService>("/MainService.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<jSLAuthorizationService>("/jSLAuthorizationService.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);

            // RadUpload posts the chosen file as the form field "file"; the answer is the stored name,
            // as RadUpload's handler data: "FileNameResult=name".
            app.MapPost("/UploadHandler.ashx", async context =>
            {
                var form = await context.Request.ReadFormAsync();
                var file = form.Files["file"];
                try
                {
                    await using var content = file.OpenReadStream();
                    await context.Response.WriteAsync("FileNameResult=" + Uri.EscapeDataString(app.Services.GetRequiredService<SiteData>().StoreFile(file.FileName, content)));
                }
                catch (FaultException fault)
                {
                    context.Response.StatusCode = StatusCodes.Status403Forbidden;
                    await context.Response.WriteAsync(fault.Message);
                }
            });
            // The billing service stand-in: a payment is never made here.
            app.MapGet("/Pay", () => "Оплата не проведена: платёжная система недоступна.");
            return app;
        }
    }
}
