/*
 * Models a named long-running operation that keeps its parameters as a string, together with a
 * Type value in TipoParametri.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class LongRunningOperation(Identity id, string nome, Type tipoParametri, string parametri) : AggregateRoot(id)
{
	public string Nome { get; } = nome;
	public Type TipoParametri { get; } = tipoParametri;
	public string Parametri { get; } = parametri;
}
