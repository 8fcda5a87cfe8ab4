/*
 * Models a master check for one SchedaDiLavoro, holding brake and lamp check values and the ids of
 * its control models.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class MasterCheck(Identity id, SchedaDiLavoro schedaDiLavoro, ControlloFreni controlloFreni, ControlloLampade controlloLampade, IEnumerable<ModelloControlloMasterCheck> modelliControllo) : AggregateRoot(id)
{
	public Identity IdSchedaDiLavoro { get; } = schedaDiLavoro.Id;
	public ControlloFreni ControlloFreni { get; } = controlloFreni;
	public ControlloLampade ControlloLampade { get; } = controlloLampade;
	/// <summary>
	/// Select and ToList run at construction, keeping one id per model in input order, duplicates
	/// included.
	/// </summary>
	public IReadOnlyList<Identity> IdsModelliControllo { get; } = modelliControllo.Select(x => x.Id).ToList();
}
