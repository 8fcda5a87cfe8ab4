/*
 * Models a work sheet that refers to its master-check template only by id.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class SchedaDiLavoro(Identity id, Identity idTemplateMasterCheck) : AggregateRoot(id)
{
	public Identity IdTemplateMasterCheck { get; } = idTemplateMasterCheck;
}
