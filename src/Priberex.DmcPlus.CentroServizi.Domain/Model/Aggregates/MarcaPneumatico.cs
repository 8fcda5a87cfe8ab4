/*
 * Models a tyre brand as an aggregate holding one brand string.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class MarcaPneumatico(Identity id, string marca) : AggregateRoot(id)
{
	public string Marca { get; } = marca;
}
