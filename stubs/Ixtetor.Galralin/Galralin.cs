// Stands in for the Galralin framework, with only what the module calls.
using System.Resources;
using AutoMapper;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.UI.Navigation;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Galralin.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
    {
        public Type[] DependedTypes => dependedTypes;
    }

    public record ServiceConfigurationContext(IServiceCollection Services);

    public abstract class GalralinModule
    {
        public ServiceConfigurationContext Context { get; set; }

        public virtual void ConfigureServices(ServiceConfigurationContext context) { }

        public virtual void PostConfigureServices(ServiceConfigurationContext context) { }

        protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : class =>
            Context.Services.Configure(configureOptions);
    }
}

namespace Ixtetor.Galralin.UI.Navigation
{
    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }

    public record MenuConfigurationContext(ApplicationMenu Menu)
    {
        public Localizer GetLocalizer<TResource>() => new(new ResourceManager(typeof(TResource)));
    }

    public class Localizer(ResourceManager resourceManager)
    {
        public string this[string name] => resourceManager.GetString(name) ?? name;
    }

    public class ApplicationMenuItem(string name, string displayName, string url = null, string icon = null)
    {
        public string Name => name;
        public string DisplayName => displayName;
        public string Url => url;
        public string Icon => icon;
        public List<ApplicationMenuItem> Items { get; } = [];

        public ApplicationMenuItem AddItem(ApplicationMenuItem item) { Items.Add(item); return item; }
    }

    public class ApplicationMenu(string name) : ApplicationMenuItem(name, name)
    {
        public ApplicationMenuItem GetAdministration() =>
            Items.Find(item => item.Name == "Administration") ?? AddItem(new("Administration", "Administration"));
    }

    public class GalralinNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = [];
    }
}

namespace Ixtetor.Galralin.Authorization.Permissions
{
    public static class MenuItemPermissionExtensions
    {
        public static ApplicationMenuItem RequirePermissions(this ApplicationMenuItem item, string permission) => item;
    }
}

namespace Ixtetor.Galralin.AspNetCore.Components.Web.Theming.Routing
{
    public class GalralinRouterOptions
    {
        public List<System.Reflection.Assembly> AdditionalAssemblies { get; } = [];
    }
}

namespace Ixtetor.Galralin.FeatureManagement.Blazor
{
    public class GalralinFeatureManagementBlazorModule : GalralinModule { }
}

namespace Ixtetor.Galralin.Threading
{
    public class OneTimeRunner
    {
        private int _done;

        public void Run(Action action)
        {
            if (Interlocked.Exchange(ref _done, 1) == 0)
            {
                action();
            }
        }
    }
}

namespace Ixtetor.Galralin.ObjectExtending
{
    public class ExtensibleObject
    {
        public Dictionary<string, object> ExtraProperties { get; } = [];
    }

    public static class MappingExpressionExtensions
    {
        public static IMappingExpression<TSource, TDestination> MapExtraProperties<TSource, TDestination>(
            this IMappingExpression<TSource, TDestination> mappingExpression) => mappingExpression;
    }
}

namespace Ixtetor.Galralin.ObjectExtending.Modularity
{
    public static class ModuleExtensionConfigurationHelper
    {
        public static void ApplyEntityConfigurationToUi(
            string moduleName, string entityName, Type[] createFormTypes, Type[] editFormTypes) { }
    }
}

namespace Ixtetor.Galralin.AutoMapper
{
    public class GalralinAutoMapperModule : GalralinModule { }

    public class GalralinAutoMapperOptions
    {
        public void AddProfile<TProfile>(bool validate) { }
    }

    public static class GalralinAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
            services.AddAutoMapper(typeof(TContext));
    }
}
