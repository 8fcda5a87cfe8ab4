/*
 * Declares an asynchronous factory for master-check control models. The first four methods take an
 * optional Centro, a code, a name and a text, and differ in what they attach. The options are a
 * yes/no outcome with an optional negative outcome, a measured value described by
 * ModelloValoreControlloMasterCheck, both of these, or nothing, as a plain label. The yes/no and
 * value variants also take the not-verifiable flag and the two category enums.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IModelloControlloMasterCheckFactory
{
	Task<ModelloControlloMasterCheck> ControlloSiNoAsync(Maybe<Centro> centro, CodiceControlloMasterCheck codice, string nome, string testo, Maybe<EsitoNegativoModelloControlloMasterCheck> esitoNegativo, bool mostraNonVerificabile, CategoriaControlloMasterCheck categoria, CategoriaLavoro categoriaLavoro);
	Task<ModelloControlloMasterCheck> ControlloConControlliValoreAsync(Maybe<Centro> centro, CodiceControlloMasterCheck codice, string nome, string testo, ModelloValoreControlloMasterCheck valore, bool mostraNonVerificabile, CategoriaControlloMasterCheck categoria, CategoriaLavoro categoriaLavoro);
	Task<ModelloControlloMasterCheck> ControlloSiNoConControlliValoreAsync(Maybe<Centro> centro, CodiceControlloMasterCheck codice, string nome, string testo, Maybe<EsitoNegativoModelloControlloMasterCheck> esitoNegativo, ModelloValoreControlloMasterCheck valore, bool mostraNonVerificabile, CategoriaControlloMasterCheck categoria, CategoriaLavoro categoriaLavoro);
	Task<ModelloControlloMasterCheck> ControlloEtichettaAsync(Maybe<Centro> centro, CodiceControlloMasterCheck codice, string nome, string testo);
	/// <summary>
	/// These three take no arguments, so every field of the model they return comes from the
	/// implementation.
	/// </summary>
	Task<ModelloControlloMasterCheck> ControlloPneumaticiAsync();
	Task<ModelloControlloMasterCheck> ControlloFreniAsync();
	Task<ModelloControlloMasterCheck> ControlloLampadeAsync();
}
