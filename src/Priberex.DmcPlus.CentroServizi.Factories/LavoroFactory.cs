/*
 * Builds Lavoro entities for ILavoroFactory through two Crea overloads, and both call the same
 * constructor with an identity from Identity.NewIdentity(). One overload accepts categoriaErp,
 * codiceArticolo and numeroRiga. The other omits those three but lets the caller set
 * cambioStagionale.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Entities;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Factories
{
    public class LavoroFactory : ILavoroFactory
    {
        public Lavoro Crea(CategoriaLavoro categoriaLavoro, Maybe<string> categoriaErp, Maybe<CodiceEsterno> codiceArticolo, string descrizione, Maybe<Note> commento, Maybe<int> numeroRiga, Maybe<Importo> prezzoUnitario, Maybe<Quantita> quantita, Maybe<Addetto> addetto, Maybe<Ponte> ponte)
        {
            // The last constructor argument, which the other overload takes from cambioStagionale,
            // is fixed to false here.
            return new Lavoro(Identity.NewIdentity(), categoriaLavoro, categoriaErp, codiceArticolo, descrizione, commento, numeroRiga, prezzoUnitario, quantita, addetto, ponte, false);
        }

		public Lavoro Crea(CategoriaLavoro categoriaLavoro, string descrizione, Maybe<Note> commento, Maybe<Importo> prezzoUnitario, Maybe<Quantita> quantita, Maybe<Addetto> addetto, Maybe<Ponte> ponte, bool cambioStagionale)
		{
			// Nothing<T> values fill the categoriaErp, codiceArticolo and numeroRiga positions,
			// because this overload does not accept them.
			return new Lavoro(Identity.NewIdentity(), categoriaLavoro, new Nothing<string>(), new Nothing<CodiceEsterno>(), descrizione, commento, new Nothing<int>(), prezzoUnitario, quantita, addetto, ponte, cambioStagionale);
		}
	}
}
