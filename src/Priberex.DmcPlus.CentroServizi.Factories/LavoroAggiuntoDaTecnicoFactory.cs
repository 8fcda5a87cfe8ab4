/*
 * Creates a LavoroAggiuntoDalTecnico in a CategoriaLavoro with a description; comment, unit price,
 * quantity, Addetto and Ponte are all Maybe values that may be absent, and only the identity is
 * generated here.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Entities;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class LavoroAggiuntoDaTecnicoFactory : ILavoroAggiuntoDaTecnicoFactory
{
	public LavoroAggiuntoDalTecnico Crea(CategoriaLavoro categoriaLavoro, string descrizione, Maybe<Note> commento, Maybe<Importo> prezzoUnitario, Maybe<Quantita> quantita, Maybe<Addetto> addetto, Maybe<Ponte> ponte)
	{
		return new LavoroAggiuntoDalTecnico(Identity.NewIdentity(), categoriaLavoro, descrizione, commento, prezzoUnitario, quantita, addetto, ponte);
	}
}
