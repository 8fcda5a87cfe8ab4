/*
 * Creates a MarcaPneumatico holding the given brand string under a newly generated identity,
 * without validation.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;

namespace Priberex.DmcPlus.CentroServizi.Factories
{
    public class MarcaPneumaticoFactory : IMarcaPneumaticoFactory
    {
        public MarcaPneumatico Crea(string marca)
        {
            return new MarcaPneumatico(Identity.NewIdentity(), marca);
        }
    }
}
