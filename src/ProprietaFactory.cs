/*
 * Creates a Proprieta aggregate from its code, RagioneSociale and PartitaIva value objects,
 * assigning a fresh Identity and doing no validation of its own.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Factories
{
    /// <summary>
    /// No Centro is involved. Each call yields a distinct aggregate, even for identical inputs.
    /// </summary>
    public class ProprietaFactory : IProprietaFactory
    {
        //------------------------------
        // Public methods
        //------------------------------

        #region Public methods

        public Proprieta Crea(CodiceProprieta codiceProprieta, RagioneSociale ragioneSociale, PartitaIva partitaIva)
        {
            // Restituisco l'agreggato
            return new Proprieta(
                Identity.NewIdentity(),
                codiceProprieta,
                ragioneSociale,
                partitaIva);
        }

        #endregion        
    }
}
