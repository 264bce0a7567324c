/*
 * Wires the branch management Blazor UI into the host application. ConfigureServices registers the
 * AutoMapper object mapper with this module's profile, adds the branch menu contributor, and adds
 * this assembly to the router so its pages can be routed. PostConfigureServices applies the
 * "BranchManagement"/"Branch" extension-property configuration to the create and update DTOs.
 */
using Ixtetor.Galralin.AspNetCore.Components.Web.Theming.Routing;
using Ixtetor.Galralin.AutoMapper;
using Ixtetor.Galralin.BranchManagement.Blazor.Navigation;
using Ixtetor.Galralin.ObjectExtending;
using Ixtetor.Galralin.ObjectExtending.Modularity;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.Threading;
using Ixtetor.Galralin.UI.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Ixtetor.Galralin.FeatureManagement.Blazor;

namespace Ixtetor.Galralin.BranchManagement.Blazor;

[DependsOn(
    typeof(GalralinAutoMapperModule),
    typeof(GalralinBranchManagementApplicationContractsModule),
    typeof(GalralinFeatureManagementBlazorModule))]
public class GalralinBranchManagementBlazorModule : GalralinModule
{
    /// <summary>
    /// The runner is static, so it is shared by every instance of the module; the UI extension
    /// configuration runs at most once even if PostConfigureServices is called again.
    /// </summary>
    private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<GalralinBranchManagementBlazorModule>();

        Configure<GalralinAutoMapperOptions>(options =>
        {
            options.AddProfile<GalralinBranchManagementBlazorAutoMapperProfile>(validate: true);
        });

        Configure<GalralinNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new BranchManagementBlazorMenuContributor());
        });

        Configure<GalralinRouterOptions>(options =>
        {
            options.AdditionalAssemblies.Add(typeof(GalralinBranchManagementBlazorModule).Assembly);
        });
    }

    public override void PostConfigureServices(ServiceConfigurationContext context)
    {
        OneTimeRunner.Run(() =>
        {
            ModuleExtensionConfigurationHelper.ApplyEntityConfigurationToUi(
                "BranchManagement",
                "Branch",
                new[] { typeof(BranchCreateDto) },
                new[] { typeof(BranchUpdateDto) });
        });
    }
}
