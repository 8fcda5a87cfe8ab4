/*
 * Models a master-check template as a list of control-model ids, copied into a new list at
 * construction.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class TemplateMasterCheck(Identity id, IEnumerable<Identity> idsModelliControllo) : AggregateRoot(id)
{
	public IReadOnlyList<Identity> IdsModelliControllo { get; } = idsModelliControllo.ToList();
}
