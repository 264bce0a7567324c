/*
 * Adds a branch management group under the administration entry of the main menu. The group holds
 * one branches link, which is shown only to users granted the branches permission.
 */
using System.Threading.Tasks;
using Ixtetor.Galralin.Authorization.Permissions;
using Ixtetor.Galralin.BranchManagement.Localization;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.BranchManagement.Blazor.Navigation;

public class BranchManagementBlazorMenuContributor : IMenuContributor
{
    public virtual Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Any menu not named Main is returned unchanged.
        if (context.Menu.Name != "Main")
        {
            return Task.CompletedTask;
        }

        var administration = context.Menu.GetAdministration();
        var l = context.GetLocalizer<GalralinBranchManagementResource>();
        var branchMenu = new ApplicationMenuItem(
            BranchManagementMenuNames.GroupName,
            l["Menu:BranchManagement"],
            icon: "fa fa-users"
        );

        administration.AddItem(branchMenu);

        // The link's permission requirement hides it from users lacking the branches permission,
        // and its menu name comes from the shared constants.
        branchMenu
            .AddItem(new ApplicationMenuItem(
            BranchManagementMenuNames.Branches,
            l["Branches"], url: "~/branch-management/branches").RequirePermissions("GalralinBranchManagement.Branches"));

        return Task.CompletedTask;
    }
}
