// Stand-in for the persistence layer that the library's caller hands in: keeps master-check templates and check models in memory.
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Repositories;

namespace Priberex.DmcPlus.CentroServizi.InMemory;

public class InMemoryMasterCheckRepository : ITemplateMasterCheckRepository, IModelloControlloMasterCheckRepository
{
	private readonly Dictionary<Identity, TemplateMasterCheck> templates = [];
	private readonly Dictionary<Identity, ModelloControlloMasterCheck> modelli = [];

	public void Add(TemplateMasterCheck template) => templates[template.Id] = template;

	public void Add(ModelloControlloMasterCheck modello) => modelli[modello.Id] = modello;

	public Task<Maybe<TemplateMasterCheck>> FindAsync(Identity id) => Task.FromResult(templates.TryGetValue(id, out var template) ? template.ToMaybe() : Maybe<TemplateMasterCheck>.Nothing);

	public Task<IEnumerable<ModelloControlloMasterCheck>> FindByTemplate(TemplateMasterCheck template) => Task.FromResult(template.IdsModelliControllo.Where(modelli.ContainsKey).Select(x => modelli[x]));
}
