/*
 * Declares a factory that builds an Addetto for a given Centro from nome, cognome and a
 * RuoloAddetto.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IAddettoFactory
{
	Addetto Crea(Centro centro, string nome, string cognome, RuoloAddetto ruolo);
}
