/*
 * Declares a factory that builds a Faq from a title, text, a date, an optional publication window,
 * category ids, links and a video flag.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using NodaTime;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IFaqFactory
{
	Faq Crea(string titolo, string testo, LocalDate data, Maybe<LocalDateTime> dataInizioPubblicazione, Maybe<LocalDateTime> dataFinePubblicazione, IEnumerable<Identity> idsCategorie, IEnumerable<Link> links, bool contieneVideo);
}
