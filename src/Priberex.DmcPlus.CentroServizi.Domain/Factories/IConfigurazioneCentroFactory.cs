/*
 * Declares an asynchronous factory that builds a Centro's configuration around a default
 * master-check template.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IConfigurazioneCentroFactory
{
	Task<ConfigurazioneCentro> Crea(Centro centro, TemplateMasterCheck templateMasterCheckPredefinito);
}
