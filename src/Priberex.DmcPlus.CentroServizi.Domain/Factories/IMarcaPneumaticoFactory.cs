/*
 * Declares a factory that builds a MarcaPneumatico from one brand string.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IMarcaPneumaticoFactory
{
	MarcaPneumatico Crea(string marca);
}
