/*
 * Agency record in the OMS shape, projected from an Agence entity.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Nabu.Data.Querying;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dravotra.Utilisateurs.Models.Dto.OMS
{
    public class OMSAgency : ISelectMapper<Agence, OMSAgency>
    {
        public string id_dravotra { get; set; }
        public string label { get; set; }
        public bool active { get; set; }
        public string code { get; set; }

        /// <summary>
        /// Here id_dravotra takes the agency's ServiceOms value, not its own id, and code takes
        /// NumeroBu. Every mapped agency is marked active.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public Expression<Func<Agence, OMSAgency>> Mapper => a => new OMSAgency { 
            id_dravotra = a.ServiceOms,
            label = a.NomBu,
            active = true,
            code = a.NumeroBu
        };
    }
}
