/*
 * Wraps an owner code string in a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record CodiceProprieta(string Valore);
