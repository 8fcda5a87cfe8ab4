/*
 * Models an FAQ category as an immutable aggregate holding a name and two ColoreEsadecimale
 * colours, one for the background and one for the text.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class CategoriaFaq(Identity id, string nome, ColoreEsadecimale coloreSfondo, ColoreEsadecimale coloreTesto) : AggregateRoot(id)
{
	public string Nome { get; } = nome;
	public ColoreEsadecimale ColoreSfondo { get; } = coloreSfondo;
	public ColoreEsadecimale ColoreTesto { get; } = coloreTesto;
}
