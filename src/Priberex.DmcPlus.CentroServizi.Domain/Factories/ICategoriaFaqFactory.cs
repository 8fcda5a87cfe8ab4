/*
 * Declares a factory that builds a CategoriaFaq from a name and two ColoreEsadecimale values, one
 * for the background and one for the text.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface ICategoriaFaqFactory
{
	CategoriaFaq Crea(string nome, ColoreEsadecimale coloreSfondo, ColoreEsadecimale coloreTesto);
}
