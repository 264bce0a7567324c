/*
 * Holds the constant names that identify the branch management menu group and item.
 */
namespace Ixtetor.Galralin.BranchManagement.Blazor.Navigation;

    public class BranchManagementMenuNames
    {
        public const string GroupName = "BranchManagement";
        public const string Branches = "BranchManagement.Branches";
    }
