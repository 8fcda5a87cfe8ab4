/*
 * Records that a Centro read a Faq, keeping only the two ids.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class LetturaFaq(Identity id, Centro centro, Faq faq) : AggregateRoot(id)
{
	public Identity IdCentro { get; } = centro.Id;
	public Identity IdFaq { get; } = faq.Id;
}
