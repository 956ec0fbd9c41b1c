/*
 * Transfer shape for a skill, with lists of its search links, its candidate links and the
 * questions that test it.
 */
using System.Collections.Generic;

namespace Seminario.DTO
{
    public class Skills
    {
        public int Id_skill { get; set; }
        public string Nombre { get; set; }

        public List<Busqueda_skill_mapping> _2Busqueda_skill_mapping { get; set; }
        public List<Candidato_skill_mapping> _2Candidato_skill_mapping { get; set; }
        public List<Preguntas> _2Preguntas { get; set; }
    }
}
