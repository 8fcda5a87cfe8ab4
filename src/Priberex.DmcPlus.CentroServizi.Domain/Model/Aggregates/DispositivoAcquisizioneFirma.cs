/*
 * Models a signature-capture device of a Centro, keeping the centro id, a name and a password
 * string.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class DispositivoAcquisizioneFirma(Identity id, Centro centro, string nome, string password) : AggregateRoot(id)
{
	public Identity IdCentro { get; } = centro.Id;
	public string Nome { get; } = nome;
	public string Password { get; } = password;
}
