/*
 * Creates a DispositivoAcquisizioneFirma for a Centro with the given name and password, generating
 * its identity and forwarding the password as received.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class DispositivoAcquisizioneFirmaFactory : IDispositivoAcquisizioneFirmaFactory
{
	public DispositivoAcquisizioneFirma Crea(Centro centro, string nome, string password)
	{
		return new DispositivoAcquisizioneFirma(Identity.NewIdentity(), centro, nome, password);
	}
}
