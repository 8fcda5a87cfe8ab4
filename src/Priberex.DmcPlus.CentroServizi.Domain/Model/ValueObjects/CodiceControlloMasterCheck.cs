/*
 * Wraps a control code, and Parse simply constructs it from whatever string it receives.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record CodiceControlloMasterCheck(string Valore)
{
	public static CodiceControlloMasterCheck Parse(string valore) => new(valore);
}
