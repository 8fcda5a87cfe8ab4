/*
 * Lists the five kinds of master-check control model.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public enum TipoModelloControlloMasterCheck
{
	Custom,
	Etichetta,
	Pneumatici,
	Freni,
	Lampade,
}
