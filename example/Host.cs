/*
 * Runs the module's ConfigureServices and then PostConfigureServices on one shared context, and
 * builds the provider from that context. Each registered menu contributor then fills a menu named
 * args[0], which is printed as a tree, and the registered IMapper maps a BranchDto named args[1]
 * to a BranchUpdateDto.
 */
#:project ../src
using AutoMapper;
using Ixtetor.Galralin.BranchManagement;
using Ixtetor.Galralin.BranchManagement.Blazor;
using Ixtetor.Galralin.UI.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

var module = new GalralinBranchManagementBlazorModule { Context = new(new ServiceCollection()) };
module.ConfigureServices(module.Context);
module.PostConfigureServices(module.Context);
var services = module.Context.Services.BuildServiceProvider();

var menu = new ApplicationMenu(args[0]);
foreach (var contributor in services.GetRequiredService<IOptions<GalralinNavigationOptions>>().Value.MenuContributors)
{
    await contributor.ConfigureMenuAsync(new(menu));
}
Print(menu, "");

var form = services.GetRequiredService<IMapper>().Map<BranchUpdateDto>(new BranchDto { Name = args[1] });
Console.WriteLine($"Edit form: {form.Name}");

void Print(ApplicationMenuItem item, string indent)
{
    // When Url is null, as for the root menu, TrimEnd removes the trailing space.
    Console.WriteLine($"{indent}{item.DisplayName} {item.Url}".TrimEnd());
    item.Items.ForEach(child => Print(child, indent + "  "));
}
