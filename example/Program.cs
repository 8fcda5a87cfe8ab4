/*
 * Builds a chain of domain objects and prints each one's fields: a proprietà, a centro owned by
 * it, then a ponte, an addetto and a service model for that centro. It then creates a master-check
 * control model and a template listing that model's id, and stores both in one in-memory
 * repository. Finally it asks MasterCheckFactory to build a master check for a work sheet that
 * points at the template. Each object is passed into the next factory call, so the calls must run
 * in this order.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using Priberex.DmcPlus.CentroServizi.Factories;
using Priberex.DmcPlus.CentroServizi.InMemory;
using Priberex.DmcPlus.CentroServizi.Services;

var proprieta = new ProprietaFactory().Crea(new CodiceProprieta("PRB"), new RagioneSociale("Gomme Rossi Srl"), new PartitaIva("01234567890"));
Console.WriteLine($"Proprietà {proprieta.Codice.Valore}: {proprieta.RagioneSociale.Valore}, P.IVA {proprieta.PartitaIva.Valore}");

// Maybe<string>.Nothing leaves out the ERP name, the review introduction text, the review link and
// the SMS account, and false turns off the light version.
var centro = new CentroFactory().Crea(proprieta, new CodiceCentro("MI01"), new NomeCentro("Centro Milano"), "Milano".ToMaybe(), new Recapito("Via Roma 1", "Milano"), Maybe<string>.Nothing, new Email("milano@example.com").ToMaybe(), "02 1234567".ToMaybe(), false, Maybe<string>.Nothing, Maybe<string>.Nothing, Maybe<string>.Nothing);
Console.WriteLine($"Centro {centro.Codice.Valore}: {centro.Nome.Valore}, {centro.Recapito.Indirizzo} {centro.Recapito.Citta}, email {centro.Email.Match(x => x.Valore, "-")}, della proprietà {centro.IdProprieta}");

var ponte = new PonteFactory().Crea(centro, "Ponte 1");
Console.WriteLine($"Ponte: {ponte.Nome} del centro {ponte.IdCentro}");

var addetto = new AddettoFactory().Crea(centro, "Mario", "Bianchi", RuoloAddetto.Tecnico);
Console.WriteLine($"Addetto: {addetto.Nome} {addetto.Cognome}, {addetto.Ruolo}");

var servizio = new ModelloServizioFactory().CreaPerCentroPerServiziPneumatici(centro, new CodiceServizio("CG"), "Cambio gomme", "Cambio stagionale", new Importo(40m).ToMaybe(), true);
Console.WriteLine($"Modello servizio {servizio.Codice.Valore}: {servizio.Nome}, {servizio.Categoria}, prezzo {servizio.PrezzoUnitario.Match(x => x.Valore, 0m)}, centro {servizio.IdCentro}");

var repository = new InMemoryMasterCheckRepository();
var modello = await new ModelloControlloMasterCheckFactory(new ModelloControlloMasterCheckValidator()).ControlloSiNoAsync(centro.ToMaybe(), CodiceControlloMasterCheck.Parse("OL"), "Olio", "Livello olio motore", new EsitoNegativoModelloControlloMasterCheck("Rabbocco olio").ToMaybe(), true, CategoriaControlloMasterCheck.Altro, CategoriaLavoro.Altro);
// The template keeps only the model's id, so the model itself has to be added to the repository as
// well.
var template = new TemplateMasterCheck(Identity.NewIdentity(), [modello.Id]);
repository.Add(modello);
repository.Add(template);
Console.WriteLine($"Modello di controllo {modello.Id}: {modello.Codice.Valore} {modello.Nome}, nel template {template.Id}");

// The same repository instance is passed for both repository parameters, and the SchedaDiLavoro
// refers to the template only by its id.
var masterCheck = await new MasterCheckFactory(new MasterCheckValidator(), repository, repository).TryCrea(new SchedaDiLavoro(Identity.NewIdentity(), template.Id));
// TryCrea gives a Maybe, and its Nothing branch prints the unknown-template message.
Console.WriteLine(masterCheck.Match(x => $"Master check della scheda {x.IdSchedaDiLavoro} con i modelli {string.Join(", ", x.IdsModelliControllo)}", "Template della scheda sconosciuto"));
