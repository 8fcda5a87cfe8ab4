/*
 * Models a staff member of a Centro as an immutable aggregate that keeps only the centro's id,
 * plus name, surname and role.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class Addetto(Identity id, Centro centro, string nome, string cognome, RuoloAddetto ruolo) : AggregateRoot(id)
{
	public Identity IdCentro { get; } = centro.Id;
	public string Nome { get; } = nome;
	public string Cognome { get; } = cognome;
	public RuoloAddetto Ruolo { get; } = ruolo;
}
