/*
 * Plain carrier for a user in the OMS shape, with agencies and activities as string lists and a
 * single right value. Nothing here maps or validates it.
 */
namespace Dravotra.Utilisateurs.Models.Dto.OMS
{
    public class OMSUser
    {
        public string id_dravotra { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public IEnumerable<string> agencies { get; set; }
        public IEnumerable<string> activities { get; set; }
        public string right { get; set; }
        public bool active { get; set; }
        public string company { get; set; }
    }
}
