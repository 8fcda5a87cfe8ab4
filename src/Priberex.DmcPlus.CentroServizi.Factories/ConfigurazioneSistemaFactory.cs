/*
 * Creates the system-wide configuration from a CultureInfo and three TemplateMasterCheck values,
 * forwarded in parameter order to the ConfigurazioneSistema constructor under a new identity; no
 * validation runs here.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using System.Globalization;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class ConfigurazioneSistemaFactory : IConfigurazioneSistemaFactory
{
	public ConfigurazioneSistema Crea(CultureInfo lingua, TemplateMasterCheck templateMasterCheckPredefinito, TemplateMasterCheck templateMasterCheckVersioneLight, TemplateMasterCheck templateMasterCheckVersioneLightAbilitaProblemi)
	{
		return new ConfigurazioneSistema(Identity.NewIdentity(), lingua, templateMasterCheckPredefinito, templateMasterCheckVersioneLight, templateMasterCheckVersioneLightAbilitaProblemi);
	}
}
