/*
 * Maps BranchDto to BranchUpdateDto and also copies extra properties across.
 */
using AutoMapper;
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.BranchManagement.Blazor;

public class GalralinBranchManagementBlazorAutoMapperProfile : Profile
{
    public GalralinBranchManagementBlazorAutoMapperProfile()
    {
        CreateMap<BranchDto, BranchUpdateDto>().MapExtraProperties();
    }
}
