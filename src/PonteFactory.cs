/*
 * Creates a Ponte aggregate bound to the given Centro, with a fresh Identity and the given name,
 * and does no validation.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Factories
{
    /// <summary>
    /// Has no global variant, so every Ponte created here requires a Centro.
    /// </summary>
    public class PonteFactory : IPonteFactory
    {
        //------------------------------
        // Public methods
        //------------------------------

        #region Public methods

        public Ponte Crea(Centro centro, string nome)
        {
            // Restituisco l'agreggato
            return new Ponte(
                Identity.NewIdentity(),
                centro,
                nome);
        }

        #endregion        
    }
}
