/*
 * Contract for an asynchronous, cancellable beacon search keyed by a Guid, which yields an integer
 * result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace torretra.Framework.Beacon
{
    public interface IBeaconService
    {
        Task<int> Find(Guid Uuid, CancellationToken CancellationToken);
    }
}
