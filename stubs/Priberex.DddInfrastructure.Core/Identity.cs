// Stand-in for the maker's infrastructure library, not to be had: the identity of an aggregate or entity.
namespace Priberex.DddInfrastructure.Core;

public sealed record Identity(Guid Value)
{
	public static Identity NewIdentity() => new(Guid.NewGuid());

	public override string ToString() => Value.ToString();
}
