/*
 * Creates a Centro's configuration pointing at a default master-check template, seeds one SMS
 * notification setting per TipoNotificaSms, and validates the result before returning it.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using Priberex.DmcPlus.CentroServizi.Services;
using NodaTime;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class ConfigurazioneCentroFactory : IConfigurazioneCentroFactory
{
	private readonly ConfigurazioneCentroValidator configurazioneCentroValidator;

	public ConfigurazioneCentroFactory(ConfigurazioneCentroValidator configurazioneCentroValidator)
	{
		this.configurazioneCentroValidator = configurazioneCentroValidator;
	}

	public async Task<ConfigurazioneCentro> Crea(Centro centro, TemplateMasterCheck templateMasterCheckPredefinito)
	{
		// Each type starts with an empty string, false, zero and a window from LocalTime.MinValue
		// to LocalTime.MaxValue; Select is lazy, so the settings are built only when this sequence
		// is enumerated.
		var configurazioniNotificheSms = TipoNotificaSms.GetAll().Select(x => new ConfigurazioneNotificaSms(x, string.Empty, false, 0, LocalTime.MinValue, LocalTime.MaxValue));
		var result = new ConfigurazioneCentro(Identity.NewIdentity(), centro, templateMasterCheckPredefinito, configurazioniNotificheSms);
		await configurazioneCentroValidator.ValidateAsync(result);
		return result;
	}
}
