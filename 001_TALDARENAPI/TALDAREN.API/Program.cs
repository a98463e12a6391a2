/*
 * Configures and starts the web API. It registers one NHibernate session factory, one session per
 * request, controllers with CloseSessionFilter on every action, and JWT bearer authentication. The
 * authorization fallback policy requires an authenticated user on any endpoint that has no
 * attribute of its own. It then registers the helpers and services the controllers take, and adds
 * two background services only when their configuration switches are true. After the build, the
 * session factory is resolved once before the first request, so the schema update inside
 * SessionFactoryBuilder.Build runs at startup rather than on the first call.
 */
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.IdentityModel.Tokens;
using NHibernate;
using TALDAREN.API.Auth;
using TALDAREN.API.Converters;
using TALDAREN.API.Core.DAL;
using TALDAREN.API.Core.Helpers;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Mapping;
using TALDAREN.API.Core.Repository;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.API.Filters;
using TALDAREN.API.HostedServices;

var builder = WebApplication.CreateBuilder(args);

// Sentry: DSN из настроек, пустой DSN - выключен
builder.WebHost.UseSentry();

// NHibernate: одна фабрика, одна сессия на запрос; изменения фиксирует CloseSessionFilter
var connectionString = builder.Configuration.GetConnectionString("Taldaren");
// Singleton, so Build (mapping compilation and schema update) runs once per process, when the
// factory is first resolved.
builder.Services.AddSingleton(_ => SessionFactoryBuilder.Build(connectionString));
// Scoped, so each request opens its own session from the shared factory, and everything resolved
// within that request gets this same session instance.
builder.Services.AddScoped(sp => sp.GetRequiredService<ISessionFactory>().OpenSession());
builder.Services.AddScoped(typeof(IRepository<>), typeof(Repository<>));

// SuppressModelStateInvalidFilter turns off the automatic 400 response for invalid model state.
// Actions therefore run even when binding or validation fails, and they must check ModelState
// themselves. DateTimeConverter applies to every JSON body and response.
builder.Services.AddControllers(o => o.Filters.Add<CloseSessionFilter>())
    .ConfigureApiBehaviorOptions(o => o.SuppressModelStateInvalidFilter = true)
    .AddJsonOptions(o => o.JsonSerializerOptions.Converters.Add(new DateTimeConverter()));
builder.Services.AddAutoMapper(typeof(MappingProfile));

// Токен выдаёт вход вне программы (stubs/SignIn); все методы требуют его, кроме [AllowAnonymous]
builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme)
    .AddJwtBearer(o => o.TokenValidationParameters = new TokenValidationParameters
    {
        ValidateIssuer = true,
        ValidIssuer = AuthOptions.Issuer,
        ValidateAudience = false,
        ValidateLifetime = true,
        ValidateIssuerSigningKey = true,
        IssuerSigningKey = AuthOptions.GetSymmetricSecurityKey()
    });
builder.Services.AddAuthorization(o => o.FallbackPolicy = new AuthorizationPolicyBuilder().RequireAuthenticatedUser().Build());

builder.Services.AddHttpContextAccessor();
builder.Services.AddMemoryCache();
// The cache service is registered once under the HBP interface, and the next line resolves the
// CALVIREL interface to that same singleton, so both interfaces share one cache.
builder.Services.AddSingleton<HBP.Common.Services.Interfaces.ICacheService, MemoryCacheService>();
builder.Services.AddSingleton<ICacheService>(sp => sp.GetRequiredService<HBP.Common.Services.Interfaces.ICacheService>());
builder.Services.AddScoped<IEmployeeService, EmployeeService>();
builder.Services.AddScoped<ICacheKeysService, CacheKeysService>();
builder.Services.AddScoped<IKendoHelper, KendoHelper>();
builder.Services.AddScoped<IRedirectionLinkHelper, RedirectionLinkHelper>();
builder.Services.AddScoped<IPageHelper, PageHelper>();
// Singletons live for the whole process, so they must not take scoped services such as ISession or
// the repositories in their constructors. The same applies to the other singleton registrations
// below.
builder.Services.AddSingleton<IObmenoCloudFileStorageService, ObmenoCloudFileStorageService>();
builder.Services.AddScoped<IPasswordHelper, PasswordHelper>();
// Внешние службы: бэк-офис (BackOffice:Url) и чат-модель (ChatGpt:Url, ChatGpt:Key, ChatGpt:Model)
builder.Services.AddHttpClient<IExternalEventHelper, ExternalEventHelper>();
builder.Services.AddSingleton<IChatGptService, ChatGptService>();
// Кейсы, типы кейсов, клиенты, карта сайтов; файлы облака МТС в папке FileStorage:Mts
builder.Services.AddScoped<IPortfolioHelper, PortfolioHelper>();
builder.Services.AddScoped<IPortfolioTypeHelper, PortfolioTypeHelper>();
builder.Services.AddScoped<IClientHelper, ClientHelper>();
builder.Services.AddScoped<ISiteHelper, SiteHelper>();
builder.Services.AddScoped<ISitemapRemoteHelper, SitemapRemoteHelper>();
builder.Services.AddSingleton<IMtsCloudFileStorageService, MtsCloudFileStorageService>();
// Сайты, карта сайта, логи, SEO, описания страниц, фото и файлы, модели транспорта
builder.Services.AddScoped<ISiteMapHelper, SiteMapHelper>();
builder.Services.AddScoped<IPhotoHelper, PhotoHelper>();
builder.Services.AddScoped<ISiteMapNodeHelper, SiteMapNodeHelper>();
builder.Services.AddSingleton<ILogHelper, LogHelper>();
builder.Services.AddScoped<ISemanticCoreHelper, SemanticCoreHelper>();
builder.Services.AddScoped<IDescriptionPageHelper, DescriptionPageHelper>();
builder.Services.AddScoped<IRequestFilterHelper, RequestFilterHelper>();
builder.Services.AddScoped<ITaldarenPipelineStatusHelper, TaldarenPipelineStatusHelper>();
builder.Services.AddScoped<ITaldarenSeoSubClusterHelper, TaldarenSeoSubClusterHelper>();
builder.Services.AddScoped<IFileHelper, FileHelper>();
builder.Services.AddScoped<ITransportModelPhotoHelper, TransportModelPhotoHelper>();
builder.Services.AddScoped<ITransportModelHelper, TransportModelHelper>();
builder.Services.AddScoped<IAutoparkCategoryHelper, AutoparkCategoryHelper>();

// Фоновые службы включаются настройками HostedServices:*
if (builder.Configuration.GetValue<bool>("HostedServices:PictureService"))
    builder.Services.AddHostedService<PictureService>();
if (builder.Configuration.GetValue<bool>("HostedServices:MonitorPagesService"))
{
    // AddHttpClient registers MonitorPagesService as a typed client with a configured HttpClient.
    // The hosted-service registration resolves it through that registration, so the running
    // service gets that client.
    builder.Services.AddHttpClient<MonitorPagesService>();
    builder.Services.AddHostedService(sp => sp.GetRequiredService<MonitorPagesService>());
}

var app = builder.Build();

// Схема базы создаётся и обновляется при старте
app.Services.GetRequiredService<ISessionFactory>();

// Authentication must come before authorization so the fallback policy sees the user taken from
// the bearer token.
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();

app.Run();

public partial class Program;
