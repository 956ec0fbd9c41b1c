/*
 * Transfer shape for one candidate-to-skill link, holding both ids and a single candidate and
 * skill object.
 */
namespace Seminario.DTO
{
    public class Candidato_skill_mapping
    {
        public int Id_candidato_skill { get; set; }
        public int Id_candidato { get; set; }
        public int Id_skill { get; set; }

        public Candidatos _2Candidatos { get; set; }
        public Skills _2Skills { get; set; }
    }
}
