/*
 * Creates a FAQ category from a name plus background and text colours given as ColoreEsadecimale
 * values; the identity is generated here and no validation runs.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class CategoriaFaqFactory : ICategoriaFaqFactory
{
	public CategoriaFaq Crea(string nome, ColoreEsadecimale coloreSfondo, ColoreEsadecimale coloreTesto)
	{
		return new CategoriaFaq(Identity.NewIdentity(), nome, coloreSfondo, coloreTesto);
	}
}
