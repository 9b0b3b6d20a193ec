using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Hierarchies;

namespace MelriVik.Omni.Domain.Services.Base.Hierarchies
{
    public interface IHierarchyRepository
    {
        List<Hierarchy> GetHierarchies();
        Hierarchy GetHierarchy(string id);
    }
}
