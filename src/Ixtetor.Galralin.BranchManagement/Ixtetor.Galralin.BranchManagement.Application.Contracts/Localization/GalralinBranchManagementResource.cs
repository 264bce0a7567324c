/*
 * An empty class that can serve as GetLocalizer's type argument.
 */
namespace Ixtetor.Galralin.BranchManagement.Localization;

public class GalralinBranchManagementResource
{
}
