/*
 * Flat result shape for one interview, nesting a CandidatoResultado and a list of SkillResultado
 * entries beside the interview's own score, date and notes.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Seminario.Helpers
{
    public class EntrevistaResultado
    {
        public int Id_entrevista { get; set; }
        public CandidatoResultado candidato { get; set; }
        public double puntaje { get; set; }
        public DateTime fecha { get; set; }
        public List<SkillResultado> skills { get; set; }
        public string Notas { get; set; }
    }
}
