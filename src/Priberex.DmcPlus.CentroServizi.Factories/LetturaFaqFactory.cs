/*
 * Creates a LetturaFaq linking a Centro to a Faq under a newly generated identity, with no
 * validation.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class LetturaFaqFactory : ILetturaFaqFactory
{
	public LetturaFaq Crea(Centro centro, Faq faq)
	{
		return new LetturaFaq(Identity.NewIdentity(), centro, faq);
	}
}
