/*
 * Models a service template that is either global or tied to one Centro. The primary constructor
 * leaves IdCentro as Nothing. The secondary constructor chains to the primary one and then sets
 * IdCentro to the centro's id.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class ModelloServizio(Identity id, CategoriaLavoro categoria, CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario, bool cambioStagionale) : AggregateRoot(id)
{
	public ModelloServizio(Identity id, Centro centro, CategoriaLavoro categoria, CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario, bool cambioStagionale)
		: this(id, categoria, codice, nome, descrizione, prezzoUnitario, cambioStagionale)
	{
		// This body runs after the property initializers of the chained constructor, so it
		// overwrites the Nothing default.
		IdCentro = centro.Id.ToMaybe();
	}

	public Maybe<Identity> IdCentro { get; } = Maybe<Identity>.Nothing;
	public CategoriaLavoro Categoria { get; } = categoria;
	public CodiceServizio Codice { get; } = codice;
	public string Nome { get; } = nome;
	public string Descrizione { get; } = descrizione;
	public Maybe<Importo> PrezzoUnitario { get; } = prezzoUnitario;
	public bool CambioStagionale { get; } = cambioStagionale;
}
