/*
 * Models a Ponte of a Centro, keeping the centro id and a name.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class Ponte(Identity id, Centro centro, string nome) : AggregateRoot(id)
{
	public Identity IdCentro { get; } = centro.Id;
	public string Nome { get; } = nome;
}
