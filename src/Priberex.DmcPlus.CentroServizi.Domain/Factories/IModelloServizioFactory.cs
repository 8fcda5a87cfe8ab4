/*
 * Declares a factory for ModelloServizio with one pair of methods for each work category:
 * ServiziPneumatici, ManutenzioneSmr and Altro. In each pair, the Globale method takes no Centro
 * and the PerCentro method ties the model to the given Centro. Only the tyre-service pair takes
 * the cambioStagionale flag; the other four methods have no way to set it.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IModelloServizioFactory
{
	ModelloServizio CreaGlobalePerServiziPneumatici(CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario, bool cambioStagionale);
	ModelloServizio CreaPerCentroPerServiziPneumatici(Centro centro, CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario, bool cambioStagionale);
	ModelloServizio CreaGlobalePerManutenzioneSmr(CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario);
	ModelloServizio CreaPerCentroPerManutenzioneSmr(Centro centro, CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario);
	ModelloServizio CreaGlobalePerAltro(CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario);
	ModelloServizio CreaPerCentroPerAltro(Centro centro, CodiceServizio codice, string nome, string descrizione, Maybe<Importo> prezzoUnitario);
}
