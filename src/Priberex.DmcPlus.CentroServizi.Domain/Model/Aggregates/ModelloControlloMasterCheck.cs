/*
 * Models one master-check control definition as an immutable aggregate. IdCentro is a Maybe, so a
 * model need not be tied to any Centro. Tipo classifies the model, and ConEsitoSiNo flags a yes/no
 * outcome. EsitoNegativo and Valore are optional, and Valore names a measured value with its unit.
 * Categoria and CategoriaLavoro file the model under the two category enums.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class ModelloControlloMasterCheck(Identity id, Maybe<Identity> idCentro, TipoModelloControlloMasterCheck tipo, CodiceControlloMasterCheck codice, string nome, string testo, bool conEsitoSiNo, Maybe<EsitoNegativoModelloControlloMasterCheck> esitoNegativo, bool mostraNonVerificabile, Maybe<ModelloValoreControlloMasterCheck> valore, CategoriaControlloMasterCheck categoria, CategoriaLavoro categoriaLavoro, bool standard = false) : AggregateRoot(id)
{
	public Maybe<Identity> IdCentro { get; } = idCentro;
	public TipoModelloControlloMasterCheck Tipo { get; } = tipo;
	public CodiceControlloMasterCheck Codice { get; } = codice;
	public string Nome { get; } = nome;
	public string Testo { get; } = testo;
	public bool ConEsitoSiNo { get; } = conEsitoSiNo;
	public Maybe<EsitoNegativoModelloControlloMasterCheck> EsitoNegativo { get; } = esitoNegativo;
	public bool MostraNonVerificabile { get; } = mostraNonVerificabile;
	public Maybe<ModelloValoreControlloMasterCheck> Valore { get; } = valore;
	public CategoriaControlloMasterCheck Categoria { get; } = categoria;
	public CategoriaLavoro CategoriaLavoro { get; } = categoriaLavoro;
	/// <summary>
	/// Standard comes from an optional constructor parameter, so callers that leave it out get
	/// false.
	/// </summary>
	public bool Standard { get; } = standard;
}
