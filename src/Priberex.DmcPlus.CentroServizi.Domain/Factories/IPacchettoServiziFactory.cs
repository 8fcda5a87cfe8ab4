/*
 * Declares a factory for PacchettoServizi in two forms: a global package with no Centro, or a
 * package tied to a given Centro.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IPacchettoServiziFactory
{
	PacchettoServizi CreaGlobale(CodicePacchettoServizi codice, string nome, string descrizione);
	PacchettoServizi CreaPerCentro(Centro centro, CodicePacchettoServizi codice, string nome, string descrizione);
}
