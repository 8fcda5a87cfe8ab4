/*
 * Lists the four categories that work and service models are filed under.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public enum CategoriaLavoro
{
	Pneumatici,
	ServiziPneumatici,
	ManutenzioneSmr,
	Altro,
}
