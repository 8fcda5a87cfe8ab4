/*
 * Fetches, asynchronously, the check models that belong to a given master-check template.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Repositories;

public interface IModelloControlloMasterCheckRepository
{
	Task<IEnumerable<ModelloControlloMasterCheck>> FindByTemplate(TemplateMasterCheck template);
}
