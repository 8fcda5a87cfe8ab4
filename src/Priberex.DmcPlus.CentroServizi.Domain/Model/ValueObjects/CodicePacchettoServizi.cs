/*
 * Wraps a service package code string in a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record CodicePacchettoServizi(string Valore);
