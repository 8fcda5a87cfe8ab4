/*
 * Declares a factory that builds a Proprieta from its code, company name and VAT number value
 * objects.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IProprietaFactory
{
	Proprieta Crea(CodiceProprieta codiceProprieta, RagioneSociale ragioneSociale, PartitaIva partitaIva);
}
