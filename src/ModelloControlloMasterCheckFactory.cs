/*
 * Builds ModelloControlloMasterCheck aggregates and runs each one through the injected validator
 * before handing it back. Every builder gives the new aggregate a fresh Identity. The builders
 * that take caller data turn the optional Centro into an optional owner Identity with Match: a
 * present Centro yields its Id wrapped in a Maybe, and an absent one yields
 * Maybe<Identity>.Nothing. Three builders produce Custom types from caller data, one produces an
 * Etichetta entry with fixed defaults, and three take no arguments and produce predefined entries
 * with no Centro and hard-coded code, name and categories. Each builder constructs, then awaits
 * validation, then returns, so an exception thrown by the validator propagates and no instance is
 * returned.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using Priberex.DmcPlus.CentroServizi.Domain.Services;
using System.Threading.Tasks;

namespace Priberex.DmcPlus.CentroServizi.Factories
{
    /// <summary>
    /// Holds no state besides the validator, so one instance can serve repeated calls. Each call
    /// constructs a separate aggregate with its own new Identity, even when the inputs are
    /// identical, as they always are in the argument-free builders.
    /// </summary>
    public class ModelloControlloMasterCheckFactory
       : IModelloControlloMasterCheckFactory
    {
        //------------------------------
        // Ctor
        //------------------------------

        #region Ctor

        public ModelloControlloMasterCheckFactory(IModelloControlloMasterCheckValidator validator)
        {
            // Every builder awaits this validator as its last step before returning, so it must be
            // supplied before any builder runs. The field is readonly and is not replaced
            // afterwards.
            this.validator = validator;
        }

        #endregion

        //------------------------------
        // Public methods
        //------------------------------

        #region Public methods

        public async Task<ModelloControlloMasterCheck> ControlloSiNoAsync(
            Maybe<Centro> centro,
            CodiceControlloMasterCheck codice,
            string nome,
            string testo,
            Maybe<EsitoNegativoModelloControlloMasterCheck> esitoNegativo,
            bool mostraNonVerificabile,
            CategoriaControlloMasterCheck categoria,
            CategoriaLavoro categoriaLavoro)
        {
            // Creo il controllo
            ModelloControlloMasterCheck controllo = new ModelloControlloMasterCheck(
                Identity.NewIdentity(),
                centro.Match(x => x.Id.ToMaybe(), Maybe<Identity>.Nothing),
                TipoModelloControlloMasterCheck.Custom,
                codice,
                nome,
                testo,
                true,
                esitoNegativo,
                mostraNonVerificabile,
                Maybe<ModelloValoreControlloMasterCheck>.Nothing,
                categoria,
                categoriaLavoro);

            // Effettuo la validazione
            await validator.ValidateAsync(controllo);

            // Restituisco il controllo
            return controllo;
        }

        /// <summary>
        /// Builds a Custom entry around a required value model. valore is wrapped with ToMaybe, the
        /// negative-outcome argument is forced to Nothing, and the seventh constructor argument is
        /// false. The builder above, which takes esitoNegativo but no value, passes true and a
        /// Nothing value instead. A caller that needs both a negative outcome and a value must use
        /// the combined builder below.
        /// </summary>
        public async Task<ModelloControlloMasterCheck> ControlloConControlliValoreAsync(
            Maybe<Centro> centro,
            CodiceControlloMasterCheck codice,
            string nome,
            string testo,
            ModelloValoreControlloMasterCheck valore,
            bool mostraNonVerificabile,
            CategoriaControlloMasterCheck categoria,
            CategoriaLavoro categoriaLavoro)
        {
            // Creo il controllo
            ModelloControlloMasterCheck controllo = new ModelloControlloMasterCheck(
                Identity.NewIdentity(),
                centro.Match(x => x.Id.ToMaybe(), Maybe<Identity>.Nothing),
                TipoModelloControlloMasterCheck.Custom,
                codice,
                nome,
                testo,
                false,
                Maybe<EsitoNegativoModelloControlloMasterCheck>.Nothing,
                mostraNonVerificabile,
                valore.ToMaybe(),
                categoria,
                categoriaLavoro);

            // Effettuo la validazione
            await validator.ValidateAsync(controllo);

            // Restituisco il controllo
            return controllo;
        }

        /// <summary>
        /// Combines the two previous Custom shapes. The seventh argument is true, as in the builder
        /// with a negative outcome. esitoNegativo is forwarded as given, so it may still be
        /// Nothing, and valore is wrapped with ToMaybe. For example, passing
        /// Maybe&lt;EsitoNegativoModelloControlloMasterCheck&gt;.Nothing and a value model gives a
        /// true flag, no negative outcome and a present value.
        /// </summary>
        public async Task<ModelloControlloMasterCheck> ControlloSiNoConControlliValoreAsync(
            Maybe<Centro> centro,
            CodiceControlloMasterCheck codice,
            string nome,
            string testo,
            Maybe<EsitoNegativoModelloControlloMasterCheck> esitoNegativo,
            ModelloValoreControlloMasterCheck valore,
            bool mostraNonVerificabile,
            CategoriaControlloMasterCheck categoria,
            CategoriaLavoro categoriaLavoro)
        {
            // Creo il controllo
            ModelloControlloMasterCheck controllo = new ModelloControlloMasterCheck(
                Identity.NewIdentity(),
                centro.Match(x => x.Id.ToMaybe(), Maybe<Identity>.Nothing),
                TipoModelloControlloMasterCheck.Custom,
                codice,
                nome,
                testo,
                true,
                esitoNegativo,
                mostraNonVerificabile,
                valore.ToMaybe(),
                categoria,
                categoriaLavoro);

            // Effettuo la validazione
            await validator.ValidateAsync(controllo);

            // Restituisco il controllo
            return controllo;
        }

        /// <summary>
        /// Builds an Etichetta entry from only the Centro, code, name and text. Every other
        /// constructor argument is fixed: the flag is false, there is no negative outcome,
        /// mostraNonVerificabile is false, there is no value model, and both categories are Altro.
        /// Callers cannot override these defaults, so changing them here changes every entry this
        /// builder creates.
        /// </summary>
        public async Task<ModelloControlloMasterCheck> ControlloEtichettaAsync(
            Maybe<Centro> centro,
            CodiceControlloMasterCheck codice,
            string nome,
            string testo)
        {
            // Creo il controllo
            ModelloControlloMasterCheck controllo = new ModelloControlloMasterCheck(
                Identity.NewIdentity(),
                centro.Match(x => x.Id.ToMaybe(), Maybe<Identity>.Nothing),
                TipoModelloControlloMasterCheck.Etichetta,
                codice,
                nome,
                testo,
                false,
                Maybe<EsitoNegativoModelloControlloMasterCheck>.Nothing,
                false,               
                Maybe<ModelloValoreControlloMasterCheck>.Nothing,
                CategoriaControlloMasterCheck.Altro,
                CategoriaLavoro.Altro);

            // Effettuo la validazione
            await validator.ValidateAsync(controllo);

            // Restituisco il controllo
            return controllo;
        }

        /// <summary>
        /// Builds the predefined Pneumatici entry. It passes Nothing as the owner Identity, parses
        /// its code from "PN", uses "Pneumatici" for both name and text, sets the flag to true and
        /// sets both categories to Pneumatici. It also passes a thirteenth argument, true, which
        /// the caller-data builders above leave out; the Freni and Lampade builders pass it as
        /// well.
        /// </summary>
        public async Task<ModelloControlloMasterCheck> ControlloPneumaticiAsync()
        {
            // Creo il controllo
            ModelloControlloMasterCheck controllo = new ModelloControlloMasterCheck(
                Identity.NewIdentity(),
                Maybe<Identity>.Nothing,
                TipoModelloControlloMasterCheck.Pneumatici,
                CodiceControlloMasterCheck.Parse("PN"),
                "Pneumatici",
                "Pneumatici",
                true,
                Maybe<EsitoNegativoModelloControlloMasterCheck>.Nothing,
                false,                
                Maybe<ModelloValoreControlloMasterCheck>.Nothing,
                CategoriaControlloMasterCheck.Pneumatici,
                CategoriaLavoro.Pneumatici,
                true);

            // Effettuo la validazione
            await validator.ValidateAsync(controllo);

            // Restituisco il controllo
            return controllo;
        }

        /// <summary>
        /// Same shape as the Pneumatici builder, with code "FR", name and text "Freni", category
        /// FrenanteSospensioni and CategoriaLavoro.Altro. Here the two category arguments differ,
        /// whereas in the Pneumatici builder both are Pneumatici.
        /// </summary>
        public async Task<ModelloControlloMasterCheck> ControlloFreniAsync()
        {
            // Creo il controllo
            ModelloControlloMasterCheck controllo = new ModelloControlloMasterCheck(
                Identity.NewIdentity(),
                Maybe<Identity>.Nothing,
                TipoModelloControlloMasterCheck.Freni,
                CodiceControlloMasterCheck.Parse("FR"),
                "Freni",
                "Freni",
                true,
                Maybe<EsitoNegativoModelloControlloMasterCheck>.Nothing,
                false,
                Maybe<ModelloValoreControlloMasterCheck>.Nothing,
                CategoriaControlloMasterCheck.FrenanteSospensioni,
                CategoriaLavoro.Altro,
                true);

            // Effettuo la validazione
            await validator.ValidateAsync(controllo);

            // Restituisco il controllo
            return controllo;
        }

        /// <summary>
        /// Same shape again, with code "LA", name and text "Lampade", category TergiLampade and
        /// CategoriaLavoro.Altro. Each call generates a new Identity, so calling this twice yields
        /// two distinct aggregates with the same code.
        /// </summary>
        public async Task<ModelloControlloMasterCheck> ControlloLampadeAsync()
        {
            // Creo il controllo
            ModelloControlloMasterCheck controllo = new ModelloControlloMasterCheck(
                Identity.NewIdentity(),
                Maybe<Identity>.Nothing,
                TipoModelloControlloMasterCheck.Lampade,
                CodiceControlloMasterCheck.Parse("LA"),
                "Lampade",
                "Lampade",
                true,
                Maybe<EsitoNegativoModelloControlloMasterCheck>.Nothing,
                false,
                Maybe<ModelloValoreControlloMasterCheck>.Nothing,
                CategoriaControlloMasterCheck.TergiLampade,
                CategoriaLavoro.Altro,
                true);

            // Effettuo la validazione
            await validator.ValidateAsync(controllo);

            // Restituisco il controllo
            return controllo;
        }

        #endregion

        //------------------------------
        // Fields
        //------------------------------

        #region Fields

        private readonly IModelloControlloMasterCheckValidator validator;

        #endregion
    }
}
