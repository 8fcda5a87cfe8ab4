/*
 * Models a customer of a Centro that carries either a private (B2C) or a business (B2B) registry.
 * Each of the four public constructors takes one registry type and chains to the private
 * constructor, which stores the given registry through ToMaybe and sets the other to Nothing. The
 * two shorter constructors also set the CRM and ERP codes to Nothing.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class Cliente : AggregateRoot
{
	public Cliente(Identity id, Centro centro, AnagraficaClienteB2C anagraficaB2C)
		: this(id, centro, anagraficaB2C, Maybe<CodiceEsterno>.Nothing, Maybe<CodiceEsterno>.Nothing)
	{
	}

	public Cliente(Identity id, Centro centro, AnagraficaClienteB2B anagraficaB2B)
		: this(id, centro, anagraficaB2B, Maybe<CodiceEsterno>.Nothing, Maybe<CodiceEsterno>.Nothing)
	{
	}

	public Cliente(Identity id, Centro centro, AnagraficaClienteB2C anagraficaB2C, Maybe<CodiceEsterno> crmId, Maybe<CodiceEsterno> erpId)
		: this(id, centro, anagraficaB2C.ToMaybe(), Maybe<AnagraficaClienteB2B>.Nothing, crmId, erpId)
	{
	}

	public Cliente(Identity id, Centro centro, AnagraficaClienteB2B anagraficaB2B, Maybe<CodiceEsterno> crmId, Maybe<CodiceEsterno> erpId)
		: this(id, centro, Maybe<AnagraficaClienteB2C>.Nothing, anagraficaB2B.ToMaybe(), crmId, erpId)
	{
	}

	/// <summary>
	/// Only the public constructors call this one, and each passes exactly one registry with a
	/// value, so AnagraficaB2C and AnagraficaB2B are never both set.
	/// </summary>
	private Cliente(Identity id, Centro centro, Maybe<AnagraficaClienteB2C> anagraficaB2C, Maybe<AnagraficaClienteB2B> anagraficaB2B, Maybe<CodiceEsterno> crmId, Maybe<CodiceEsterno> erpId)
		: base(id)
	{
		IdCentro = centro.Id;
		AnagraficaB2C = anagraficaB2C;
		AnagraficaB2B = anagraficaB2B;
		CrmId = crmId;
		ErpId = erpId;
	}

	public Identity IdCentro { get; }
	public Maybe<AnagraficaClienteB2C> AnagraficaB2C { get; }
	public Maybe<AnagraficaClienteB2B> AnagraficaB2B { get; }
	public Maybe<CodiceEsterno> CrmId { get; }
	public Maybe<CodiceEsterno> ErpId { get; }
}
