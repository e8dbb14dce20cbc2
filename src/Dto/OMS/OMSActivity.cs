/*
 * Dashboard record in the OMS activity shape, projected from a TableauDeBord entity.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Nabu.Data.Querying;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dravotra.Utilisateurs.Models.Dto.OMS
{
    public class OMSActivity : ISelectMapper<TableauDeBord, OMSActivity>
    {
        public string id_dravotra { get; set; }
        public string code { get; set; }
        public string label { get; set; }
        public string agency { get; set; }
        public bool active { get; set; }

        /// <summary>
        /// The activity's agency field is the owning Agence's ServiceOms value, the same value
        /// OMSAgency puts in id_dravotra. The two exports therefore link through it. The active
        /// field copies Enabled.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public Expression<Func<TableauDeBord, OMSActivity>> Mapper => t => new OMSActivity() { 
            id_dravotra = t.Id,
            code = t.Code,
            label = t.Name,
            agency = t.Agence.ServiceOms,
            active = t.Enabled
        };
    }
}
