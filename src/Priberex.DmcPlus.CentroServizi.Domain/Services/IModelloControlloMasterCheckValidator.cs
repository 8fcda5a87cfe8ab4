/*
 * Contract for asynchronously validating a ModelloControlloMasterCheck; the Task carries no result
 * value.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Services;

public interface IModelloControlloMasterCheckValidator
{
	Task ValidateAsync(ModelloControlloMasterCheck modello);
}
