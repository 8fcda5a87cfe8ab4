/*
 * Creates Cliente aggregates from either B2C or B2B registry data, optionally carrying CRM and ERP
 * external codes. Every overload generates a new identity, builds the Cliente, then awaits the
 * injected IClienteValidator before returning. A caller therefore only receives a customer after
 * validation has completed, and any exception thrown by the validator reaches the caller because
 * nothing here catches it.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using Priberex.DmcPlus.CentroServizi.Domain.Services;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class ClienteFactory : IClienteFactory
{
	/// <summary>
	/// Shared by all four overloads and supplied through the constructor.
	/// </summary>
	private readonly IClienteValidator clienteValidator;

	public ClienteFactory(IClienteValidator clienteValidator)
	{
		this.clienteValidator = clienteValidator;
	}

	public async Task<Cliente> CreaB2CAsync(Centro centro, AnagraficaClienteB2C anagraficaB2C)
	{
		var result = new Cliente(Identity.NewIdentity(), centro, anagraficaB2C);
		await clienteValidator.ValidateAsync(result);
		return result;
	}

	public async Task<Cliente> CreaB2BAsync(Centro centro, AnagraficaClienteB2B anagraficaB2B)
	{
		var result = new Cliente(Identity.NewIdentity(), centro, anagraficaB2B);
		await clienteValidator.ValidateAsync(result);
		return result;
	}

	/// <summary>
	/// Same as the two-argument B2C overload, but also forwards the optional CRM and ERP codes to
	/// the Cliente constructor.
	/// </summary>
	public async Task<Cliente> CreaB2CAsync(Centro centro, AnagraficaClienteB2C anagraficaB2C, Maybe<CodiceEsterno> crmId, Maybe<CodiceEsterno> erpId)
	{
		var result = new Cliente(Identity.NewIdentity(), centro, anagraficaB2C, crmId, erpId);
		await clienteValidator.ValidateAsync(result);
		return result;
	}

	public async Task<Cliente> CreaB2BAsync(Centro centro, AnagraficaClienteB2B anagraficaB2B, Maybe<CodiceEsterno> crmId, Maybe<CodiceEsterno> erpId)
	{
		var result = new Cliente(Identity.NewIdentity(), centro, anagraficaB2B, crmId, erpId);
		await clienteValidator.ValidateAsync(result);
		return result;
	}
}
