/*
 * Declares an asynchronous factory that tries to build a MasterCheck for a SchedaDiLavoro and
 * returns a Maybe that can be Nothing.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IMasterCheckFactory
{
	Task<Maybe<MasterCheck>> TryCrea(SchedaDiLavoro schedaDiLavoro);
}
