/*
 * Declares a factory that builds a Ponte for a Centro from a name.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IPonteFactory
{
	Ponte Crea(Centro centro, string nome);
}
