/*
 * Declares a factory that records a LetturaFaq linking a Centro to a Faq.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface ILetturaFaqFactory
{
	LetturaFaq Crea(Centro centro, Faq faq);
}
