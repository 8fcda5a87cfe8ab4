/*
 * Describes a measured control value by its name and its unit of measure.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record ModelloValoreControlloMasterCheck(string Nome, string UnitaMisura);
