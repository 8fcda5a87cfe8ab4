/*
 * Models one work line as a plain entity with its own Id, not an AggregateRoot. Apart from
 * category, description and the seasonal-change flag, every detail is an optional Maybe. Addetto
 * and Ponte are passed in as Maybe objects, but only their ids are stored.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Entities;

public class Lavoro(Identity id, CategoriaLavoro categoria, Maybe<string> categoriaErp, Maybe<CodiceEsterno> codiceArticolo, string descrizione, Maybe<Note> commento, Maybe<int> numeroRiga, Maybe<Importo> prezzoUnitario, Maybe<Quantita> quantita, Maybe<Addetto> addetto, Maybe<Ponte> ponte, bool cambioStagionale)
{
	public Identity Id { get; } = id;
	public CategoriaLavoro Categoria { get; } = categoria;
	public Maybe<string> CategoriaErp { get; } = categoriaErp;
	public Maybe<CodiceEsterno> CodiceArticolo { get; } = codiceArticolo;
	public string Descrizione { get; } = descrizione;
	public Maybe<Note> Commento { get; } = commento;
	public Maybe<int> NumeroRiga { get; } = numeroRiga;
	public Maybe<Importo> PrezzoUnitario { get; } = prezzoUnitario;
	public Maybe<Quantita> Quantita { get; } = quantita;
	/// <summary>
	/// Match turns a present Addetto into its id wrapped by ToMaybe and an absent one into Nothing.
	/// For example, Maybe&lt;Addetto&gt;.Nothing gives a Nothing IdAddetto. IdPonte below works the
	/// same way.
	/// </summary>
	public Maybe<Identity> IdAddetto { get; } = addetto.Match(x => x.Id.ToMaybe(), Maybe<Identity>.Nothing);
	public Maybe<Identity> IdPonte { get; } = ponte.Match(x => x.Id.ToMaybe(), Maybe<Identity>.Nothing);
	public bool CambioStagionale { get; } = cambioStagionale;
}
