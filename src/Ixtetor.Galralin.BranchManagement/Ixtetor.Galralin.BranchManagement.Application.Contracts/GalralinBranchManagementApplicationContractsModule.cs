/*
 * An empty module that overrides nothing, so GalralinModule's no-op hooks apply.
 */
using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.BranchManagement;

public class GalralinBranchManagementApplicationContractsModule : GalralinModule
{
}
