/*
 * Creates PacchettoServizi aggregates with a fresh Identity and the given code, name and
 * description. A package is created either without a Centro or bound to one, and nothing is
 * validated here.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Factories
{
    /// <summary>
    /// Keeps no state. The two builders differ only in whether a Centro reaches the constructor.
    /// </summary>
    public class PacchettoServiziFactory : IPacchettoServiziFactory
    {
        //------------------------------
        // Public methods
        //------------------------------

        #region Public methods

        public PacchettoServizi CreaGlobale(CodicePacchettoServizi codice, string nome, string descrizione)
        {
            // Restituisco l'agreggato
            return new PacchettoServizi(
                Identity.NewIdentity(),
                codice,
                nome,
                descrizione);
        }

        /// <summary>
        /// Passes the Centro as the second constructor argument, between the new Identity and the
        /// code.
        /// </summary>
        public PacchettoServizi CreaPerCentro(Centro centro, CodicePacchettoServizi codice, string nome, string descrizione)
        {
            // Restituisco l'agreggato
            return new PacchettoServizi(
                Identity.NewIdentity(),
                centro,
                codice,
                nome,
                descrizione);
        }

        #endregion        
    }
}
