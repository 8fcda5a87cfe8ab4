/*
 * Holds a business customer's company name and VAT number as value objects.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record AnagraficaClienteB2B(RagioneSociale RagioneSociale, PartitaIva PartitaIva);
