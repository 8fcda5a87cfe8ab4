/*
 * Builds a new Addetto for a given Centro, name, surname and role under a freshly generated
 * identity, running no validation.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class AddettoFactory : IAddettoFactory
{
	public Addetto Crea(Centro centro, string nome, string cognome, RuoloAddetto ruolo)
	{
		return new Addetto(Identity.NewIdentity(), centro, nome, cognome, ruolo);
	}
}
