/*
 * Lists the four groups a master-check control can be filed under.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public enum CategoriaControlloMasterCheck
{
	Pneumatici,
	FrenanteSospensioni,
	TergiLampade,
	Altro,
}
