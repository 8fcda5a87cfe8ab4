/*
 * Declares an asynchronous factory for Cliente with overloads for a private (B2C) or a business
 * (B2B) registry. The longer overloads also take optional CRM and ERP external codes, which the
 * shorter ones cannot set.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IClienteFactory
{
	Task<Cliente> CreaB2CAsync(Centro centro, AnagraficaClienteB2C anagraficaB2C);
	Task<Cliente> CreaB2BAsync(Centro centro, AnagraficaClienteB2B anagraficaB2B);
	Task<Cliente> CreaB2CAsync(Centro centro, AnagraficaClienteB2C anagraficaB2C, Maybe<CodiceEsterno> crmId, Maybe<CodiceEsterno> erpId);
	Task<Cliente> CreaB2BAsync(Centro centro, AnagraficaClienteB2B anagraficaB2B, Maybe<CodiceEsterno> crmId, Maybe<CodiceEsterno> erpId);
}
