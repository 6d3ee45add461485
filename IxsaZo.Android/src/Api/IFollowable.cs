/*
 * An entity with an id and a type name, giving one sort key per ordering.
 */
using System;
using static IxsaZo.Api.IxsaZoAPI;

namespace IxsaZo.Api
{
    public interface IFollowable
    {
        long Id { get; }

        string FollowableEntityType { get; }

        IComparable ValueToOrderBy(ResultOrdering ordering);
    }
}
