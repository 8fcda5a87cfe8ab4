/*
 * Holds a Centro's configuration: the centro id, the default master-check template id and the SMS
 * notification settings.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class ConfigurazioneCentro(Identity id, Centro centro, TemplateMasterCheck templateMasterCheckPredefinito, IEnumerable<ConfigurazioneNotificaSms> configurazioniNotificheSms) : AggregateRoot(id)
{
	public Identity IdCentro { get; } = centro.Id;
	public Identity IdTemplateMasterCheckPredefinito { get; } = templateMasterCheckPredefinito.Id;
	/// <summary>
	/// ToList builds a new list at construction, so later changes to the caller's collection do not
	/// show up here.
	/// </summary>
	public IReadOnlyList<ConfigurazioneNotificaSms> ConfigurazioniNotificheSms { get; } = configurazioniNotificheSms.ToList();
}
