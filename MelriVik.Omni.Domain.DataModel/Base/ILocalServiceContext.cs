using System;

namespace MelriVik.Omni.Domain.DataModel.Base
{
    /// <summary>A unit of work on the local store (one open connection) that repository calls can share.</summary>
    public interface ILocalServiceContext : IDisposable
    {
    }
}
