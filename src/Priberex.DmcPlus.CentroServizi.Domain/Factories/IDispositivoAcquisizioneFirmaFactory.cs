/*
 * Declares a factory that builds a DispositivoAcquisizioneFirma for a Centro from a name and a
 * password.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IDispositivoAcquisizioneFirmaFactory
{
	DispositivoAcquisizioneFirma Crea(Centro centro, string nome, string password);
}
