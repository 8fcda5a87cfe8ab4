// Stand-in for the maker's infrastructure library, not to be had: the operations on Maybe.
namespace Priberex.DddInfrastructure.Core;

public static class MaybeExtensions
{
	public static Maybe<T> ToMaybe<T>(this T value) => value is null ? Maybe<T>.Nothing : new Maybe<T>(value);

	public static TResult Match<T, TResult>(this Maybe<T> maybe, Func<T, TResult> just, TResult nothing) => maybe.HasValue ? just(maybe.Value) : nothing;

	public static async Task<Maybe<TResult>> BindAsync<T, TResult>(this Maybe<T> maybe, Func<T, Task<Maybe<TResult>>> binder) => maybe.HasValue ? await binder(maybe.Value) : Maybe<TResult>.Nothing;
}
