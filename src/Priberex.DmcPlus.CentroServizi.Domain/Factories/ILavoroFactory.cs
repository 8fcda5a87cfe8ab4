/*
 * Declares two ways to build a Lavoro. One takes ERP data (categoriaErp, codiceArticolo,
 * numeroRiga); the other leaves those out and takes a cambioStagionale flag instead. The tests
 * expect the ERP overload to give CambioStagionale false, and the other to give no CodiceArticolo.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Entities;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface ILavoroFactory
{
	Lavoro Crea(CategoriaLavoro categoriaLavoro, Maybe<string> categoriaErp, Maybe<CodiceEsterno> codiceArticolo, string descrizione, Maybe<Note> commento, Maybe<int> numeroRiga, Maybe<Importo> prezzoUnitario, Maybe<Quantita> quantita, Maybe<Addetto> addetto, Maybe<Ponte> ponte);
	Lavoro Crea(CategoriaLavoro categoriaLavoro, string descrizione, Maybe<Note> commento, Maybe<Importo> prezzoUnitario, Maybe<Quantita> quantita, Maybe<Addetto> addetto, Maybe<Ponte> ponte, bool cambioStagionale);
}
