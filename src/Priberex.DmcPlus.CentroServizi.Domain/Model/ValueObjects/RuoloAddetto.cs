/*
 * Lists the two roles an Addetto can have.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public enum RuoloAddetto
{
	Tecnico,
	Accettatore,
}
