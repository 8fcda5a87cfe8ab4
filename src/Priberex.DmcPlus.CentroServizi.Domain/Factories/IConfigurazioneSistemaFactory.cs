/*
 * Declares a factory for ConfigurazioneSistema from a CultureInfo language and three master-check
 * templates: default, light, and light with problems enabled.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using System.Globalization;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IConfigurazioneSistemaFactory
{
	ConfigurazioneSistema Crea(CultureInfo lingua, TemplateMasterCheck templateMasterCheckPredefinito, TemplateMasterCheck templateMasterCheckVersioneLight, TemplateMasterCheck templateMasterCheckVersioneLightAbilitaProblemi);
}
