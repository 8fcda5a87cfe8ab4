/*
 * Models a service package that is global when built with the primary constructor, where IdCentro
 * stays Nothing. It is tied to a Centro when built with the secondary constructor, whose body
 * replaces IdCentro after the initializers have run.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class PacchettoServizi(Identity id, CodicePacchettoServizi codice, string nome, string descrizione) : AggregateRoot(id)
{
	public PacchettoServizi(Identity id, Centro centro, CodicePacchettoServizi codice, string nome, string descrizione)
		: this(id, codice, nome, descrizione)
	{
		IdCentro = centro.Id.ToMaybe();
	}

	public Maybe<Identity> IdCentro { get; } = Maybe<Identity>.Nothing;
	public CodicePacchettoServizi Codice { get; } = codice;
	public string Nome { get; } = nome;
	public string Descrizione { get; } = descrizione;
}
