// Stand-in for the maker's infrastructure library, not to be had: the Maybe that holds no value.
namespace Priberex.DddInfrastructure.Core;

public sealed class Nothing<T> : Maybe<T>
{
}
