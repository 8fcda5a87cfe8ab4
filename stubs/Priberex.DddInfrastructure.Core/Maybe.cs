// Stand-in for the maker's infrastructure library, not to be had: an optional value.
namespace Priberex.DddInfrastructure.Core;

public class Maybe<T>
{
	internal Maybe(T value)
	{
		Value = value;
		HasValue = true;
	}

	protected Maybe()
	{
	}

	public static Maybe<T> Nothing { get; } = new Nothing<T>();

	internal T Value { get; }

	internal bool HasValue { get; }

	public override string ToString() => HasValue ? $"{Value}" : "Nothing";
}
