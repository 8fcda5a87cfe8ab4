/*
 * Creates ModelloServizio aggregates synchronously, without any validation step. Each aggregate
 * gets a fresh Identity and a CategoriaLavoro fixed by the method chosen. The methods come in
 * pairs per category: the Globale one calls the constructor without a Centro, and the PerCentro
 * one passes the given Centro as the second argument. Only the ServiziPneumatici pair forwards
 * cambioStagionale; the ManutenzioneSmr and Altro pairs pass a literal false in its place.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Factories
{
    /// <summary>
    /// Keeps no fields, so calls are independent and each one returns a new aggregate with its own
    /// Identity.
    /// </summary>
    public class ModelloServizioFactory : IModelloServizioFactory
    {
        //------------------------------
        // Public methods
        //------------------------------

        #region Public methods

        public ModelloServizio CreaGlobalePerServiziPneumatici(CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario, bool cambioStagionale)
        {
            // Restituisco l'agreggato
            return new ModelloServizio(
                Identity.NewIdentity(),
                CategoriaLavoro.ServiziPneumatici,
                codice,
                nome,
                descrizione,
                prezzoUnitario,
                cambioStagionale);
        }

        /// <summary>
        /// Same as the global ServiziPneumatici builder but bound to the given Centro. Both
        /// prezzoUnitario and cambioStagionale are forwarded unchanged.
        /// </summary>
        public ModelloServizio CreaPerCentroPerServiziPneumatici(Centro centro, CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario, bool cambioStagionale)
        {
            // Restituisco l'agreggato
            return new ModelloServizio(
                Identity.NewIdentity(),
                centro,
                CategoriaLavoro.ServiziPneumatici,
                codice,
                nome,
                descrizione,
                prezzoUnitario,
                cambioStagionale);
        }

        /// <summary>
        /// Callers cannot set cambioStagionale for this category, because the last constructor
        /// argument is the literal false. prezzoUnitario may be Nothing and is passed through as
        /// given.
        /// </summary>
        public ModelloServizio CreaGlobalePerManutenzioneSmr(CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario)
        {
            // Restituisco l'agreggato
            return new ModelloServizio(
                Identity.NewIdentity(),
                CategoriaLavoro.ManutenzioneSmr,
                codice,
                nome,
                descrizione,
                prezzoUnitario,
                false);
        }

        /// <summary>
        /// Centro-bound counterpart of the global ManutenzioneSmr builder, with the same literal
        /// false as the last argument.
        /// </summary>
        public ModelloServizio CreaPerCentroPerManutenzioneSmr(
            Centro centro, 
            CodiceServizio codice, 
            string nome, 
            string descrizione,
            Maybe<Importo> prezzoUnitario)
        {
            // Restituisco l'agreggato
            return new ModelloServizio(
                Identity.NewIdentity(),
                centro,
                CategoriaLavoro.ManutenzioneSmr,
                codice,
                nome,
                descrizione,
                prezzoUnitario,
                false);
        }

        /// <summary>
        /// Global builder with CategoriaLavoro.Altro. Like the ManutenzioneSmr pair, it fixes the
        /// last argument to false.
        /// </summary>
        public ModelloServizio CreaGlobalePerAltro(CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario)
        {
            // Restituisco l'agreggato
            return new ModelloServizio(
                Identity.NewIdentity(),
                CategoriaLavoro.Altro,
                codice,
                nome,
                descrizione,
                prezzoUnitario,
                false);
        }

        /// <summary>
        /// Centro-bound Altro builder. It differs from the global one only by passing the Centro
        /// before the category.
        /// </summary>
        public ModelloServizio CreaPerCentroPerAltro(Centro centro, CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario)
        {
            // Restituisco l'agreggato
            return new ModelloServizio(
                Identity.NewIdentity(),
                centro,
                CategoriaLavoro.Altro,
                codice,
                nome,
                descrizione,
                prezzoUnitario,
                false);
        }

        #endregion        
    }
}
