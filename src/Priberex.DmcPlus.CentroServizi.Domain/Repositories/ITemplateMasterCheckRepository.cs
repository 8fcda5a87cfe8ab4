/*
 * Declares an asynchronous lookup of a TemplateMasterCheck aggregate by Identity, returning a
 * Maybe.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Repositories;

public interface ITemplateMasterCheckRepository
{
	Task<Maybe<TemplateMasterCheck>> FindAsync(Identity id);
}
