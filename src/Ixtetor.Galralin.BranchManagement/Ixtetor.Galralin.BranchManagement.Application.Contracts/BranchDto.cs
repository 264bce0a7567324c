/*
 * Three types, each holding only a Name plus ExtensibleObject's ExtraProperties; Host maps
 * BranchDto to BranchUpdateDto.
 */
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.BranchManagement;

public class BranchDto : ExtensibleObject
{
    public string Name { get; set; }
}

public class BranchCreateDto : ExtensibleObject
{
    public string Name { get; set; }
}

public class BranchUpdateDto : ExtensibleObject
{
    public string Name { get; set; }
}
