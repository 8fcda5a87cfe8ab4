/*
 * Declares a factory that returns a LavoroAggiuntoDalTecnico from a work category and a
 * description, plus an optional comment, unit price, quantity, Addetto and Ponte.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Entities;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface ILavoroAggiuntoDaTecnicoFactory
{
	LavoroAggiuntoDalTecnico Crea(CategoriaLavoro categoriaLavoro, string descrizione, Maybe<Note> commento, Maybe<Importo> prezzoUnitario, Maybe<Quantita> quantita, Maybe<Addetto> addetto, Maybe<Ponte> ponte);
}
