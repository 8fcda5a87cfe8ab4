/*
 * Models an owner as an immutable aggregate with a code, a company name and a VAT number; Centro
 * refers to it only by id.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class Proprieta(Identity id, CodiceProprieta codice, RagioneSociale ragioneSociale, PartitaIva partitaIva) : AggregateRoot(id)
{
	public CodiceProprieta Codice { get; } = codice;
	public RagioneSociale RagioneSociale { get; } = ragioneSociale;
	public PartitaIva PartitaIva { get; } = partitaIva;
}
