/*
 * Wraps a VAT number string in a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record PartitaIva(string Valore);
