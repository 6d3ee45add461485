/*
 * Describes a followable entity, identified by id and type name, that yields a comparable sort key
 * for a requested ordering.
 */
using System;

namespace IxsaZo.Api
{
    public interface IFollowable
    {
        long Id { get; }
        string FollowableEntityType { get; }
        IComparable ValueToOrderBy(IxsaZoAPI.ResultOrdering ordering);
    }

}
