/*
 * Flat result shape for a candidate, with skills carried as SkillResultado entries and no
 * references to entity or DTO types.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Seminario.Helpers
{
    public class CandidatoResultado
    {
        public int id { get; set; }
        public string nombre { get; set; }
        public string estado { get; set; }
        public DateTime fecha { get; set; }
        public List<SkillResultado> skills { get; set; }
    }
}
