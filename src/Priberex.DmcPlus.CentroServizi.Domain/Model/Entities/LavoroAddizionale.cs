/*
 * Models extra work linked to a ProblemaRilevato. It builds on Lavoro with no ERP category,
 * article code or row number, and forces the seasonal flag to false. It adds the id of the linked
 * problem.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Entities;

public class LavoroAddizionale(Identity id, CategoriaLavoro categoria, string descrizione, Maybe<Note> commento, Maybe<Importo> prezzoUnitario, Maybe<Quantita> quantita, ProblemaRilevato problemaRilevato, Maybe<Addetto> addetto, Maybe<Ponte> ponte)
	: Lavoro(id, categoria, Maybe<string>.Nothing, Maybe<CodiceEsterno>.Nothing, descrizione, commento, Maybe<int>.Nothing, prezzoUnitario, quantita, addetto, ponte, false)
{
	public Identity IdProblemaRilevato { get; } = problemaRilevato.Id;
}
