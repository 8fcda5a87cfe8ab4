/*
 * Models the system-wide configuration: a CultureInfo language and the ids of three master-check
 * templates, namely the default one, the light-version one and the light-version one with problems
 * enabled. Only the ids are kept, and reading .Id means each template argument must be non-null
 * when this is built.
 */
using Priberex.DddInfrastructure.Core;
using System.Globalization;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class ConfigurazioneSistema(Identity id, CultureInfo lingua, TemplateMasterCheck templateMasterCheckPredefinito, TemplateMasterCheck templateMasterCheckVersioneLight, TemplateMasterCheck templateMasterCheckVersioneLightAbilitaProblemi) : AggregateRoot(id)
{
	public CultureInfo Lingua { get; } = lingua;
	public Identity IdTemplateMasterCheckPredefinito { get; } = templateMasterCheckPredefinito.Id;
	public Identity IdTemplateMasterCheckVersioneLight { get; } = templateMasterCheckVersioneLight.Id;
	public Identity IdTemplateMasterCheckVersioneLightAbilitaProblemi { get; } = templateMasterCheckVersioneLightAbilitaProblemi.Id;
}
