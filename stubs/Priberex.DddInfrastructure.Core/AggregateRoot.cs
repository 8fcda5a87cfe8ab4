// Stand-in for the maker's infrastructure library, not to be had: the root of an aggregate.
namespace Priberex.DddInfrastructure.Core;

public abstract class AggregateRoot(Identity id)
{
	public Identity Id { get; } = id;
}
