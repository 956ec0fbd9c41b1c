/*
 * Entity for a candidate-to-skill link row; EF proxies can override its virtual navigation
 * properties to load them lazily.
 */
namespace Seminario.Models
{
    public class Candidato_skill_mapping
    {
        public int Id_candidato_skill { get; set; }
        public int Id_candidato { get; set; }
        public int Id_skill { get; set; }

        public virtual Candidatos Candidatos { get; set; }
        public virtual Skills Skills { get; set; }
    }
}
