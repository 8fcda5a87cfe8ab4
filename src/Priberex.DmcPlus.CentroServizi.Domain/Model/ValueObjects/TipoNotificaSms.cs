/*
 * Defines a closed set of three SMS notification types. The private constructor stops new
 * instances from being made outside the class, so the default reference equality is enough to tell
 * them apart. GetAll returns the three in declaration order, and ToString gives the name.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed class TipoNotificaSms
{
	public static readonly TipoNotificaSms PromemoriaAppuntamento = new(nameof(PromemoriaAppuntamento));
	public static readonly TipoNotificaSms VeicoloPronto = new(nameof(VeicoloPronto));
	public static readonly TipoNotificaSms RichiestaRecensione = new(nameof(RichiestaRecensione));

	private TipoNotificaSms(string nome)
	{
		Nome = nome;
	}

	public string Nome { get; }

	public static IEnumerable<TipoNotificaSms> GetAll() => [PromemoriaAppuntamento, VeicoloPronto, RichiestaRecensione];

	public override string ToString() => Nome;
}
