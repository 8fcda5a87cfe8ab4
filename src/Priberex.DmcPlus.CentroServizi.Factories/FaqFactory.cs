/*
 * Creates a Faq with a new identity from its title, text, date, optional publication start and
 * end, category identities, links and video flag, forwarding everything to the constructor without
 * validation.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using NodaTime;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class FaqFactory : IFaqFactory
{
    public Faq Crea(string titolo, string testo, LocalDate data, Maybe<LocalDateTime> dataInizioPubblicazione, Maybe<LocalDateTime> dataFinePubblicazione, IEnumerable<Identity> idsCategorie, IEnumerable<Link> links, bool contieneVideo)
    {
        return new Faq(Identity.NewIdentity(), titolo, testo, data, dataInizioPubblicazione, dataFinePubblicazione, idsCategorie, links, contieneVideo);
	}
}
