/*
 * Models an FAQ entry as an immutable aggregate. It holds a title, a text, a date, an optional
 * publication window made of two Maybe<LocalDateTime> values, category ids, links and a video
 * flag.
 */
using NodaTime;
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class Faq(Identity id, string titolo, string testo, LocalDate data, Maybe<LocalDateTime> dataInizioPubblicazione, Maybe<LocalDateTime> dataFinePubblicazione, IEnumerable<Identity> idsCategorie, IEnumerable<Link> links, bool contieneVideo) : AggregateRoot(id)
{
	public string Titolo { get; } = titolo;
	public string Testo { get; } = testo;
	public LocalDate Data { get; } = data;
	public Maybe<LocalDateTime> DataInizioPubblicazione { get; } = dataInizioPubblicazione;
	public Maybe<LocalDateTime> DataFinePubblicazione { get; } = dataFinePubblicazione;
	/// <summary>
	/// ToList runs both sequences once at construction, so a lazy query passed in is evaluated here
	/// and not on each later read.
	/// </summary>
	public IReadOnlyList<Identity> IdsCategorie { get; } = idsCategorie.ToList();
	public IReadOnlyList<Link> Links { get; } = links.ToList();
	public bool ContieneVideo { get; } = contieneVideo;
}
