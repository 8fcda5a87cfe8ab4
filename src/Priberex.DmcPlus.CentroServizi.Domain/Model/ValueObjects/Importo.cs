/*
 * Wraps a decimal amount in a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record Importo(decimal Valore);
